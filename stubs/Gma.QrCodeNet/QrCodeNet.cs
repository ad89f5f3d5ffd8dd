// Stand-in for Gma.QrCodeNet (QrCode.Net): the members Cmd11_QR calls, the encoding handed on to QRCoder.
using System.Drawing;
using QRCoder;

namespace Gma.QrCodeNet.Encoding
{
    public enum ErrorCorrectionLevel { L, M, Q, H }

    public class BitMatrix
    {
        private readonly bool[,] modules;

        public BitMatrix(bool[,] modules)
        {
            this.modules = modules;
        }

        public int Width => modules.GetLength(0);
        public int Height => modules.GetLength(1);
        public bool this[int x, int y] => modules[x, y];
    }

    public class QrCode
    {
        public QrCode(BitMatrix matrix)
        {
            Matrix = matrix;
        }

        public BitMatrix Matrix { get; }
    }

    public class QrEncoder
    {
        private const int QRCoderQuietZone = 4;
        private readonly ErrorCorrectionLevel level;

        public QrEncoder(ErrorCorrectionLevel level)
        {
            this.level = level;
        }

        public QrCode Encode(string content)
        {
            using var generator = new QRCodeGenerator();
            using QRCodeData data = generator.CreateQrCode(content, (QRCodeGenerator.ECCLevel)(int)level);
            int size = data.ModuleMatrix.Count - 2 * QRCoderQuietZone;
            var modules = new bool[size, size];
            for (int y = 0; y < size; y++)
                for (int x = 0; x < size; x++)
                    modules[x, y] = data.ModuleMatrix[y + QRCoderQuietZone][x + QRCoderQuietZone];
            return new QrCode(new BitMatrix(modules));
        }
    }
}

namespace Gma.QrCodeNet.Encoding.Windows.Render
{
    public enum QuietZoneModules { Zero = 0, Two = 2, Four = 4 }

    public class FixedModuleSize
    {
        public FixedModuleSize(int moduleSize, QuietZoneModules quietZoneModules)
        {
            ModuleSize = moduleSize;
            QuietZoneModules = quietZoneModules;
        }

        public int ModuleSize { get; }
        public QuietZoneModules QuietZoneModules { get; }
    }

    public class GraphicsRenderer
    {
        private readonly FixedModuleSize size;
        private readonly Brush darkBrush;
        private readonly Brush lightBrush;

        public GraphicsRenderer(FixedModuleSize size, Brush darkBrush, Brush lightBrush)
        {
            this.size = size;
            this.darkBrush = darkBrush;
            this.lightBrush = lightBrush;
        }

        public void Draw(Graphics graphics, BitMatrix matrix)
        {
            int m = size.ModuleSize;
            int quiet = (int)size.QuietZoneModules;
            graphics.FillRectangle(lightBrush, 0, 0, (matrix.Width + 2 * quiet) * m, (matrix.Height + 2 * quiet) * m);
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    if (matrix[x, y])
                        graphics.FillRectangle(darkBrush, (x + quiet) * m, (y + quiet) * m, m, m);
        }
    }
}
