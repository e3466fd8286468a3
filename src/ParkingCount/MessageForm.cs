/*
 * A borderless white dialog, centred on screen, that shows a caller-given title and message and is
 * closed by its one button.
 */
namespace ParkingCount
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class MessageForm : Form
    {
        private Button btnSave;
        private Label lblTitle;
        private Label lblMessage;

        public MessageForm(string title, string message)
        {
            // The labels only exist once InitializeComponent has run, so the texts must be set
            // after it.
            InitializeComponent();
            this.lblTitle.Text = title;
            this.lblMessage.Text = message;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblMessage = new Label();
            this.btnSave = new Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = Color.Black;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(360, 40);
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMessage.Location = new Point(0, 50);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(360, 60);
            this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(0, 147, 211);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.White;
            this.btnSave.Location = new Point(136, 125);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 39);
            this.btnSave.Text = "确 定";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // MessageForm
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 180);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "MessageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
