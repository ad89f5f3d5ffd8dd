using System.Drawing;
using System.Windows.Forms;

namespace IxneLia
{
    public class DlgClipboard : Form
    {
        private readonly Label lblHinweis;
        private readonly Button btnOK;
        private readonly Button btnAbbrechen;

        public DlgClipboard()
        {
            lblHinweis = new Label
            {
                Text = "Bild oder Dateien in die Zwischenablage kopieren und mit OK übernehmen.",
                Location = new Point(12, 12),
                Size = new Size(360, 40)
            };
            btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 60), Size = new Size(75, 25) };
            btnAbbrechen = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(297, 60), Size = new Size(75, 25) };

            Text = "Zwischenablage übernehmen";
            ClientSize = new Size(384, 97);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            TopMost = true;
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
            Controls.AddRange(new Control[] { lblHinweis, btnOK, btnAbbrechen });
        }
    }
}
