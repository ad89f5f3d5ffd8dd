// Stand-in for the Microsoft.VisualBasic runtime, which Debian's Mono does not ship.
// It holds only the members IxneLia calls and does what VB does for the values IxneLia passes.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public enum CompareMethod { Binary = 0, Text = 1 }

    [Flags]
    public enum MsgBoxStyle { OkOnly = 0, OkCancel = 1, YesNo = 4, Critical = 16, Question = 32, Exclamation = 48, Information = 64 }

    public enum MsgBoxResult { Ok = 1, Cancel = 2, Abort = 3, Retry = 4, Ignore = 5, Yes = 6, No = 7 }

    public sealed class Constants
    {
        public const string vbCrLf = "\r\n";
    }

    public sealed class DateAndTime
    {
        public static DateTime Now => DateTime.Now;
        public static DateTime Today => DateTime.Today;
    }

    public sealed class Information
    {
        public static bool IsNothing(object Expression) => Expression == null;
    }

    public sealed class Interaction
    {
        public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            MessageBoxButtons buttons = (Buttons & MsgBoxStyle.YesNo) == MsgBoxStyle.YesNo ? MessageBoxButtons.YesNo
                : (Buttons & MsgBoxStyle.OkCancel) == MsgBoxStyle.OkCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            DialogResult r = MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title), buttons);
            switch (r)
            {
                case DialogResult.Cancel: return MsgBoxResult.Cancel;
                case DialogResult.Yes: return MsgBoxResult.Yes;
                case DialogResult.No: return MsgBoxResult.No;
                default: return MsgBoxResult.Ok;
            }
        }
    }

    public sealed class Strings
    {
        public static int Len(string Expression) => Expression == null ? 0 : Expression.Length;

        public static string Left(string str, int Length)
        {
            if (Length < 0) throw new ArgumentException("Length");
            if (str == null) return "";
            return Length >= str.Length ? str : str.Substring(0, Length);
        }

        public static string Mid(string str, int Start) => Mid(str, Start, int.MaxValue);

        public static string Mid(string str, int Start, int Length)
        {
            if (Start <= 0) throw new ArgumentException("Start");
            if (Length < 0) throw new ArgumentException("Length");
            if (str == null || Start > str.Length) return "";
            int n = Math.Min(Length, str.Length - Start + 1);
            return str.Substring(Start - 1, n);
        }

        public static string RTrim(string str) => str == null ? "" : str.TrimEnd(' ');

        public static int InStr(string String1, string String2, CompareMethod Compare = CompareMethod.Binary) => InStr(1, String1, String2, Compare);

        public static int InStr(int Start, string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
        {
            if (Start < 1) throw new ArgumentException("Start");
            String1 = String1 ?? ""; String2 = String2 ?? "";
            if (Start > String1.Length) return String2.Length == 0 && Start == 1 ? 1 : 0;
            if (String2.Length == 0) return Start;
            int i = String1.IndexOf(String2, Start - 1, Compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal);
            return i + 1;
        }

        public static string Replace(string Expression, string Find, string Replacement, int Start = 1, int Count = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (Expression == null) return null;
            if (string.IsNullOrEmpty(Find) || Count == 0) return Expression.Substring(Start - 1);
            string s = Expression.Substring(Start - 1);
            var cmp = Compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
            var sb = new StringBuilder();
            int pos = 0, done = 0;
            while (Count < 0 || done < Count)
            {
                int i = s.IndexOf(Find, pos, cmp);
                if (i < 0) break;
                sb.Append(s, pos, i - pos).Append(Replacement);
                pos = i + Find.Length;
                done++;
            }
            sb.Append(s, pos, s.Length - pos);
            return sb.ToString();
        }

        public static string[] Split(string Expression, string Delimiter = " ", int Limit = -1, CompareMethod Compare = CompareMethod.Binary)
        {
            if (string.IsNullOrEmpty(Expression)) return new string[] { "" };
            if (string.IsNullOrEmpty(Delimiter)) return new string[] { Expression };
            var cmp = Compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
            var parts = new System.Collections.Generic.List<string>();
            int pos = 0;
            while (Limit < 0 || parts.Count < Limit - 1)
            {
                int i = Expression.IndexOf(Delimiter, pos, cmp);
                if (i < 0) break;
                parts.Add(Expression.Substring(pos, i - pos));
                pos = i + Delimiter.Length;
            }
            parts.Add(Expression.Substring(pos));
            return parts.ToArray();
        }

        public static string Format(object Expression, string Style = "")
        {
            if (Expression == null) return "";
            if (string.IsNullOrEmpty(Style)) return CompilerServices.Conversions.ToString(Expression);
            if (Expression is IFormattable f) return f.ToString(Style, CultureInfo.CurrentCulture);
            return Expression.ToString();
        }

        public static string FormatNumber(object Expression, int NumDigitsAfterDecimal = -1)
        {
            double d = CompilerServices.Conversions.ToDouble(Expression);
            return d.ToString("N" + (NumDigitsAfterDecimal < 0 ? 2 : NumDigitsAfterDecimal), CultureInfo.CurrentCulture);
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class StandardModuleAttribute : Attribute { }

    public sealed class ProjectData
    {
        [ThreadStatic] private static Exception _err;
        public static void SetProjectError(Exception ex) { _err = ex; }
        public static void SetProjectError(Exception ex, int lErl) { _err = ex; }
        public static void ClearProjectError() { _err = null; }
    }

    public sealed class Conversions
    {
        public static string ToString(object Value)
        {
            switch (Value)
            {
                case null: return null;
                case string s: return s;
                case bool b: return b ? "True" : "False";
                case DateTime d:
                    if (d.TimeOfDay.Ticks == 0) return d.ToString("d", CultureInfo.CurrentCulture);
                    if (d.Date == new DateTime(1, 1, 1)) return d.ToString("T", CultureInfo.CurrentCulture);
                    return d.ToString("G", CultureInfo.CurrentCulture);
                case double db: return db.ToString("R", CultureInfo.CurrentCulture);
                case float fl: return fl.ToString("R", CultureInfo.CurrentCulture);
                case char c: return c.ToString();
                case DBNull _: throw new InvalidCastException("Conversion from type 'DBNull' to type 'String' is not valid.");
                case IConvertible ic: return ic.ToString(CultureInfo.CurrentCulture);
                default: throw new InvalidCastException("Conversion from type '" + Value.GetType().Name + "' to type 'String' is not valid.");
            }
        }

        public static double ToDouble(object Value)
        {
            switch (Value)
            {
                case null: return 0;
                case bool b: return b ? -1 : 0;
                case string s: return ParseDouble(s, "Double");
                case DBNull _: throw new InvalidCastException("Conversion from type 'DBNull' to type 'Double' is not valid.");
                case IConvertible ic: return ic.ToDouble(CultureInfo.CurrentCulture);
                default: throw new InvalidCastException("Conversion from type '" + Value.GetType().Name + "' to type 'Double' is not valid.");
            }
        }

        public static int ToInteger(object Value)
        {
            switch (Value)
            {
                case null: return 0;
                case int i: return i;
                case bool b: return b ? -1 : 0;
                case string s: return checked((int)Math.Round(ParseDouble(s, "Integer"), MidpointRounding.ToEven));
                case double _: case float _: case decimal _:
                    return checked((int)Math.Round(Convert.ToDouble(Value, CultureInfo.CurrentCulture), MidpointRounding.ToEven));
                case DBNull _: throw new InvalidCastException("Conversion from type 'DBNull' to type 'Integer' is not valid.");
                case IConvertible ic: return ic.ToInt32(CultureInfo.CurrentCulture);
                default: throw new InvalidCastException("Conversion from type '" + Value.GetType().Name + "' to type 'Integer' is not valid.");
            }
        }

        public static bool ToBoolean(object Value)
        {
            switch (Value)
            {
                case null: return false;
                case bool b: return b;
                case string s:
                    if (string.Equals(s.Trim(), "True", StringComparison.OrdinalIgnoreCase)) return true;
                    if (string.Equals(s.Trim(), "False", StringComparison.OrdinalIgnoreCase)) return false;
                    return ParseDouble(s, "Boolean") != 0;
                case DBNull _: throw new InvalidCastException("Conversion from type 'DBNull' to type 'Boolean' is not valid.");
                case IConvertible ic: return ic.ToDouble(CultureInfo.CurrentCulture) != 0;
                default: throw new InvalidCastException("Conversion from type '" + Value.GetType().Name + "' to type 'Boolean' is not valid.");
            }
        }

        public static decimal ToDecimal(object Value)
        {
            switch (Value)
            {
                case null: return 0m;
                case bool b: return b ? -1m : 0m;
                case string s: return (decimal)ParseDouble(s, "Decimal");
                case IConvertible ic when !(Value is DBNull): return ic.ToDecimal(CultureInfo.CurrentCulture);
                default: throw new InvalidCastException("Conversion from type '" + Value.GetType().Name + "' to type 'Decimal' is not valid.");
            }
        }

        internal static double ParseDouble(string s, string target)
        {
            string t = (s ?? "").Trim();
            if (t.StartsWith("&H", StringComparison.OrdinalIgnoreCase))
                return Convert.ToInt64(t.Substring(2), 16);
            if (double.TryParse(t, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out double d)) return d;
            if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            throw new InvalidCastException("Conversion from string \"" + s + "\" to type '" + target + "' is not valid.");
        }
    }

    public sealed class Operators
    {
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            Left = Left ?? ""; Right = Right ?? "";
            int r = TextCompare ? string.Compare(Left, Right, CultureInfo.CurrentCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)
                                : string.CompareOrdinal(Left, Right);
            return Math.Sign(r);
        }

        public static object ConcatenateObject(object Left, object Right)
            => (Left == null || Left is DBNull ? "" : Conversions.ToString(Left)) + (Right == null || Right is DBNull ? "" : Conversions.ToString(Right));

        public static object NotObject(object Operand)
        {
            switch (Operand)
            {
                case null: return -1;
                case bool b: return !b;
                case int i: return ~i;
                case long l: return ~l;
                default: return ~(long)Conversions.ToDouble(Operand);
            }
        }

        public static object CompareObjectEqual(object Left, object Right, bool TextCompare)
        {
            if (Left == null && Right == null) return true;
            if (Left is string || Right is string || Left == null || Right == null)
                return CompareString(Left == null ? "" : Conversions.ToString(Left), Right == null ? "" : Conversions.ToString(Right), TextCompare) == 0;
            if (Left is DateTime dl && Right is DateTime dr) return dl == dr;
            if (Left is IConvertible && Right is IConvertible && !(Left is DateTime) && !(Right is DateTime))
                return Conversions.ToDouble(Left) == Conversions.ToDouble(Right);
            return Left.Equals(Right);
        }
    }

    public sealed class LikeOperator
    {
        public static bool LikeString(string Source, string Pattern, CompareMethod CompareOption)
        {
            var sb = new StringBuilder("^");
            string p = Pattern ?? "";
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];
                switch (c)
                {
                    case '*': sb.Append(".*"); break;
                    case '?': sb.Append('.'); break;
                    case '#': sb.Append("[0-9]"); break;
                    case '[':
                        int end = p.IndexOf(']', i + 1);
                        if (end < 0) { sb.Append("\\["); break; }
                        string set = p.Substring(i + 1, end - i - 1);
                        if (set.StartsWith("!")) set = "^" + set.Substring(1);
                        sb.Append('[').Append(set.Replace("\\", "\\\\")).Append(']');
                        i = end;
                        break;
                    default: sb.Append(Regex.Escape(c.ToString())); break;
                }
            }
            sb.Append('$');
            var opt = RegexOptions.Singleline | (CompareOption == CompareMethod.Text ? RegexOptions.IgnoreCase | RegexOptions.CultureInvariant : RegexOptions.None);
            return Regex.IsMatch(Source ?? "", sb.ToString(), opt);
        }
    }

    public sealed class Versioned
    {
        public static bool IsNumeric(object Expression)
        {
            switch (Expression)
            {
                case null: return false;
                case string s:
                    try { Conversions.ParseDouble(s, "Double"); return s.Trim().Length > 0; } catch (InvalidCastException) { return false; }
                case bool _: return true;
                case char _: return false;
                case IConvertible ic: return ic.GetTypeCode() >= TypeCode.SByte && ic.GetTypeCode() <= TypeCode.Decimal;
                default: return false;
            }
        }
    }

    public sealed class NewLateBinding
    {
        public static object LateIndexGet(object Instance, object[] Arguments, string[] ArgumentNames)
        {
            if (Instance == null) throw new NullReferenceException("Object variable or With block variable not set.");
            if (Instance is Array arr)
                return arr.GetValue(Arguments.Select(a => Conversions.ToInteger(a)).ToArray());
            Type t = Instance.GetType();
            var dm = t.GetCustomAttributes(typeof(DefaultMemberAttribute), true).OfType<DefaultMemberAttribute>().FirstOrDefault();
            string name = dm?.MemberName ?? "Item";
            Type[] types = Arguments.Select(a => a?.GetType() ?? typeof(object)).ToArray();
            PropertyInfo pi = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance, null, null, types, null);
            if (pi == null) throw new MissingMemberException(t.Name, name);
            return pi.GetValue(Instance, Arguments);
        }

        public static object LateGet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack)
            => Invoke(Instance, MemberName, Arguments, BindingFlags.GetProperty | BindingFlags.GetField | BindingFlags.InvokeMethod);

        public static object LateCall(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack, bool IgnoreReturn)
            => Invoke(Instance, MemberName, Arguments, BindingFlags.InvokeMethod);

        private static object Invoke(object Instance, string MemberName, object[] Arguments, BindingFlags flags)
        {
            if (Instance == null) throw new NullReferenceException("Object variable or With block variable not set.");
            return Instance.GetType().InvokeMember(MemberName, flags | BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase, null, Instance, Arguments ?? new object[0]);
        }
    }
}
