namespace ParkingCount
{
    using System.Drawing;
    using System.Windows.Forms;

    // The dark mask laid over the screen behind a message.
    public class Zezhao : Form
    {
        public Zezhao()
        {
            this.BackColor = Color.Black;
            this.Opacity = 0.5;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.Bounds;
        }
    }
}
