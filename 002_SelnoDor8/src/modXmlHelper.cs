using System;
using System.Collections;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IxneLia;

[StandardModule]
internal sealed class modXmlHelper
{
	public static XmlNode XML_GetRootNode(string xml, string sRootname)
	{
		XmlNode? result = null;
		try
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			xmlDocument.LoadXml(xml);
			if (!Information.IsNothing(xmlDocument))
			{
				IEnumerator enumerator = default(IEnumerator);
				try
				{
					enumerator = xmlDocument.ChildNodes.GetEnumerator();
					while (enumerator.MoveNext())
					{
						XmlNode xmlNode = (XmlNode)enumerator.Current;
						string name = xmlNode.Name;
						if (Operators.CompareString(name, sRootname, TextCompare: true) == 0)
						{
							result = xmlNode;
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable)
					{
						(enumerator as IDisposable).Dispose();
					}
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			Exception ex2 = ex;
			modGlobals.Debug_InfoText = Operators.ConcatenateObject(ex2.Message + "\r\n", modGlobals.Debug_InfoText);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static XmlNode getChildNode(XmlNode node, string sName)
	{
		XmlNode? result = null;
		try
		{
			IEnumerator enumerator = default(IEnumerator);
			try
			{
				enumerator = node.ChildNodes.GetEnumerator();
				while (enumerator.MoveNext())
				{
					XmlNode xmlNode = (XmlNode)enumerator.Current;
					string name = xmlNode.Name;
					if (Operators.CompareString(name, sName, TextCompare: true) == 0)
					{
						result = xmlNode;
						break;
					}
				}
			}
			finally
			{
				if (enumerator is IDisposable)
				{
					(enumerator as IDisposable).Dispose();
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static string getChildNode_str(XmlNode node, string sName)
	{
		string result = "";
		try
		{
			XmlNode childNode = getChildNode(node, sName);
			if (!Information.IsNothing(childNode))
			{
				result = childNode.InnerText;
				result = Strings.Replace(result, "\u0080", "€", 1, -1, CompareMethod.Text);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static string getChildNode_InnerXML(XmlNode node, string sName)
	{
		string result = "";
		try
		{
			XmlNode childNode = getChildNode(node, sName);
			if (!Information.IsNothing(childNode))
			{
				result = childNode.InnerXml;
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static string getChildNode_dateStr(XmlNode node, string sName)
	{
		string result = "";
		try
		{
			DateTime childDate = getChildNode_date(node, sName);
			if (Conversions.ToBoolean(Operators.NotObject(Operators.CompareObjectEqual(childDate, modGlobals.NULL_DATE, TextCompare: true))))
			{
				result = modAf.c_str(childDate);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static DateTime getChildNode_date(XmlNode node, string sName)
	{
		DateTime result = new DateTime(1900, 1, 1);
		try
		{
			XmlNode childNode = getChildNode(node, sName);
			if (!Information.IsNothing(childNode))
			{
				string text = childNode.InnerText;
				if (Strings.Len(text) != 0)
				{
					if (LikeOperator.LikeString(text, "/Date(*", CompareMethod.Text))
					{
						int closePos = Strings.InStr(text, ")", CompareMethod.Text);
						long ticks = modAf.c_lng(Strings.Mid(text, 7, checked(closePos - 7)));
						result = new DateTime(ticks);
						if (DateTime.Compare(result, new DateTime(2100, 1, 1)) > 0)
						{
							result = new DateTime(1900, 1, 1);
						}
					}
					else
					{
						text = text.Replace("Z", "");
						result = DateTime.Parse(text);
					}
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static DateTime getChildNode_time(XmlNode node, string sName)
	{
		DateTime result = new DateTime(1900, 1, 1);
		try
		{
			XmlNode childNode = getChildNode(node, sName);
			if (!Information.IsNothing(childNode))
			{
				string text = childNode.InnerText;
				if (Strings.Len(text) != 0 && LikeOperator.LikeString(text, "PT*H*M*S", CompareMethod.Text))
				{
					int hour = modAf.c_int(Strings.Mid(text, 3, 2));
					int minute = modAf.c_int(Strings.Mid(text, 6, 2));
					int second = modAf.c_int(Strings.Mid(text, 9, 2));
					result = new DateTime(1900, 1, 1, hour, minute, second);
					result = modAf.c_Time(result).Value;
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static bool getChildNode_bool(XmlNode node, string sName)
	{
		bool result = false;
		try
		{
			XmlNode childNode = getChildNode(node, sName);
			if (!Information.IsNothing(childNode))
			{
				result = modAf.c_bool(childNode.InnerText);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static int getChildNode_int(XmlNode node, string sName)
	{
		int result = 0;
		try
		{
			XmlNode childNode = getChildNode(node, sName);
			if (!Information.IsNothing(childNode))
			{
				result = modAf.c_int(childNode.InnerText);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}

	public static double getChildNode_dbl(XmlNode node, string sName)
	{
		double result = 0.0;
		try
		{
			XmlNode childNode = getChildNode(node, sName);
			if (!Information.IsNothing(childNode))
			{
				result = modAf.c_dbl(childNode.InnerText);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			ProjectData.ClearProjectError();
		}
		return result;
	}
}
