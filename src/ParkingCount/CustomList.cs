/*
 * A borderless WinForms dialog that lets the user pick a customer who has a member card. When the
 * form is first shown, and on each search, Setdataview sends the filter text with BaseSettimg's
 * login name, sign and token through BaseStream.GetStream. It parses the JSON reply into a
 * DataTable that is bound to the grid. Clicking a row's content stores that row's card number in
 * the static BaseSettimg.member_card_number and highlights the row. Confirming returns
 * DialogResult.OK only when that static is non-empty, so the caller reads the chosen card from it.
 */
namespace ParkingCount
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Newtonsoft.Json.Linq;


    public class CustomList : Form
    {
        private BaseStream _BaseStream = new BaseStream();
        private Button btnchoose;
        private Button btnClose;
        private Button btnSave;
        private IContainer components = null;
        /// <summary>
        /// Replaced on every search; its column names must match the grid columns' DataPropertyName
        /// values for binding to fill them.
        /// </summary>
        private DataTable dtCustomer = new DataTable();
        private DataGridView dataGridView1;
        private DataGridViewCheckBoxColumn IsSelected;
        private DataGridViewTextBoxColumn 姓名;
        private DataGridViewTextBoxColumn 会员卡号;
        private DataGridViewTextBoxColumn 手机号;
        private DataGridViewTextBoxColumn 卡内余额;
        private DataGridViewTextBoxColumn 会员折扣;
        private DataGridViewTextBoxColumn 折扣比例;
         private DataGridViewTextBoxColumn id;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private int width = 0;
        private TextBox txtcustomerName;
        private TextBox txtmemberNumber;
        private TextBox txtphone;

        public CustomList()
        {
            // The shared card number is cleared before anything else, so a selection left from an
            // earlier dialog cannot pass btnSave's check.
            BaseSettimg.member_card_number = ""; 
            InitializeComponent();
            // Adds up the designer widths of all columns, including the hidden ones.
            for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
            {
                this.width +=this.dataGridView1.Columns[i].Width;
            }
            if (this.width > this.dataGridView1.Size.Width)
            {
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            else
            {
                this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
            this.dataGridView1.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Freezing column 1 (name) pins it and the checkbox column to its left during
            // horizontal scrolling.
            this.dataGridView1.Columns[1].Frozen = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnchoose_Click(object sender, EventArgs e)
        { 
            Setdataview();
        }


        /// <summary>
        /// Builds the query only from non-empty trimmed filters, each escaped. For example, a phone
        /// entry of " 138 " adds "&amp;phone=138", and blank fields add nothing. It requests only
        /// page 1 with 20 rows.
        /// </summary>
        private void  Setdataview()
        {
            string query = "";
            if (txtcustomerName.Text.Trim() != "")
            {
                query += "&customerName=" + Uri.EscapeDataString(txtcustomerName.Text.Trim()); 
            }
            if (txtmemberNumber.Text.Trim() != "")
            {
                query += "&memberNumber=" + Uri.EscapeDataString(txtmemberNumber.Text.Trim());
            }
            if (txtphone.Text.Trim() != "")
            {
                query += "&phone=" + Uri.EscapeDataString(txtphone.Text.Trim()); 
            }
            string json = _BaseStream.GetStream("/api/CustomerInfo/CheckoutCounteList?loginName=" + BaseSettimg.loginName + "&sign=" + BaseSettimg.sign + "&pageIndex=1&pageSize=20" + query, BaseSettimg.token);
            JObject obj = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(json);
            dtCustomer = new DataTable();
            dtCustomer.Columns.Add("id"); 
            dtCustomer.Columns.Add("姓名");
            dtCustomer.Columns.Add("手机号");
            dtCustomer.Columns.Add("会员卡号");
            dtCustomer.Columns.Add("卡内余额");
            dtCustomer.Columns.Add("折扣比例");
            // If Success is not "1" or Result is empty, the new table is never bound, so the grid
            // keeps showing the previous rows.
            if (obj["Success"].ToString() == "1")
            {
                if (obj["Result"].ToString() != "")
                {
                    // Result is read back from its string form as an object whose List property
                    // holds the customer array.
                    JObject result = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(obj["Result"].ToString());
                    JArray array = JArray.Parse(result["List"].ToString());
                    for (int num = 0; num < array.Count; num++)
                    {
                        DataRow dr = dtCustomer.NewRow();
                        JObject customer = JObject.Parse(array[num].ToString());
                        // If any of these JSON keys is missing, the indexer returns null and
                        // ToString throws.
                        dr["id"] = customer["id"].ToString();
                        dr["姓名"] = customer["customer_name"].ToString();
                        dr["会员卡号"] = customer["member_card_number"].ToString();
                        dr["卡内余额"] = customer["balance_crad"].ToString();
                        dr["折扣比例"] = customer["discount"].ToString();
                        dr["手机号"] = customer["phone"].ToString();
                        dtCustomer.Rows.Add(dr);
                    }
                    dataGridView1.DataSource = dtCustomer;
                }
            }
        }
        

        private void CustomList_Load(object sender, EventArgs e)
        {
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        { 
            // An empty value means no row has been clicked since the constructor reset it.
            if (BaseSettimg.member_card_number == "")
            { 
                // Zezhao is shown without blocking behind the modal message and is closed once
                // that message is dismissed.
                Zezhao zezhao = new Zezhao();
                zezhao.Show();
                MessageForm _questionFrm = new MessageForm("提示", "必须选择有会员卡号的客户");
                _questionFrm.TopMost = true;
                _questionFrm.ShowDialog();
                zezhao.Close();
            }
            else
            {

                // Setting DialogResult tells a ShowDialog caller that a card was chosen.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

 

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header clicks report a RowIndex of -1 and are ignored.
            if (e.RowIndex > -1)
            {
                // Unchecks and whitens every row first, so at most one row stays marked.
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    this.dataGridView1.Rows[i].Cells[0].Value = false;
                }

                // Reads from CurrentRow rather than e.RowIndex. A null card-number cell would
                // throw here.
                BaseSettimg.member_card_number = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells["会员卡号"].Value.ToString(); 
                this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value = true;
                this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].DefaultCellStyle.ForeColor = Color.Black;
                this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].DefaultCellStyle.BackColor = Color.Yellow;
            }  
        }

        /// <summary>
        /// Runs the first, unfiltered load once the form is visible.
        /// </summary>
        private void CustomList_Shown(object sender, EventArgs e)
        {
           Setdataview();
            this.dataGridView1.DefaultCellStyle.SelectionForeColor = Color.Black;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is read-only, so its checkbox column changes only through the
        /// click handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.txtmemberNumber = new TextBox();
            this.txtphone = new TextBox();
            this.txtcustomerName = new TextBox();
            this.label4 = new Label();
            this.btnchoose = new Button();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel2 = new Panel();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.panel3 = new Panel();
            this.dataGridView1 = new DataGridView();
            this.IsSelected = new DataGridViewCheckBoxColumn();
            this.姓名 = new DataGridViewTextBoxColumn();
            this.会员卡号 = new DataGridViewTextBoxColumn();
            this.手机号 = new DataGridViewTextBoxColumn();
            this.卡内余额 = new DataGridViewTextBoxColumn();
            this.会员折扣 = new DataGridViewTextBoxColumn();
            this.折扣比例 = new DataGridViewTextBoxColumn();
            this.id = new DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.txtmemberNumber);
            this.panel1.Controls.Add(this.txtphone);
            this.panel1.Controls.Add(this.txtcustomerName);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.btnchoose);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(942, 94);
            this.panel1.TabIndex = 0;
            // 
            // txtmemberNumber
            // 
            this.txtmemberNumber.Location = new Point(673, 49);
            this.txtmemberNumber.Name = "txtmemberNumber";
            this.txtmemberNumber.Size = new Size(142, 21);
            this.txtmemberNumber.TabIndex = 22;
            // 
            // txtphone
            // 
            this.txtphone.Location = new Point(364, 49);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new Size(142, 21);
            this.txtphone.TabIndex = 21;
            // 
            // txtcustomerName
            // 
            this.txtcustomerName.Location = new Point(74, 49);
            this.txtcustomerName.Name = "txtcustomerName";
            this.txtcustomerName.Size = new Size(142, 21);
            this.txtcustomerName.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(412, 15);
            this.label4.Name = "label4";
            this.label4.Size = new Size(67, 15);
            this.label4.TabIndex = 19;
            this.label4.Text = "查询客户";
            // 
            // btnchoose
            // 
            this.btnchoose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnchoose.BackColor = Color.FromArgb(0, 147, 211);
            this.btnchoose.FlatStyle = FlatStyle.Flat;
            this.btnchoose.ForeColor = Color.White;
            this.btnchoose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnchoose.Location = new Point(843, 45);
            this.btnchoose.Name = "btnchoose";
            this.btnchoose.Size = new Size(87, 39);
            this.btnchoose.TabIndex = 18;
            this.btnchoose.Text = "搜 索";
            this.btnchoose.UseVisualStyleBackColor = false;
            this.btnchoose.Click += new EventHandler(this.btnchoose_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.FromArgb(64, 64, 64);
            this.label3.Location = new Point(575, 55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(82, 15);
            this.label3.TabIndex = 3;
            this.label3.Text = "会员卡号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.FromArgb(64, 64, 64);
            this.label2.Location = new Point(273, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "手机号：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(64, 64, 64);
            this.label1.Location = new Point(12, 55);
            this.label1.Name = "label1";
            this.label1.Size = new Size(52, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "姓名：";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 321);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(942, 100);
            this.panel2.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom;
            this.btnSave.BackColor = Color.FromArgb(0, 147, 211);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = Color.White;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(560, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(87, 39);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "确 定";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = AnchorStyles.Bottom;
            this.btnClose.BackColor = Color.FromArgb(0, 147, 211);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(247, 36);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(87, 39);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.White;
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 94);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(942, 227);
            this.panel3.TabIndex = 2;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.BorderStyle = BorderStyle.None;
            this.dataGridView1.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.IsSelected,
            this.姓名,
            this.会员卡号,
            this.手机号,
            this.卡内余额,
            this.会员折扣,
            this.折扣比例,
            this.id});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 10F);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 11F);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 51;
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowTemplate.Height = 27;
            this.dataGridView1.Size = new Size(942, 227);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // IsSelected
            // 
            this.IsSelected.HeaderText = "选择";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.ReadOnly = true;
            this.IsSelected.Resizable = DataGridViewTriState.True;
            // 
            // 姓名
            // 
            this.姓名.DataPropertyName = "姓名";
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(64, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle4.SelectionForeColor = Color.Black;
            this.姓名.DefaultCellStyle = dataGridViewCellStyle4;
            this.姓名.FillWeight = 80F;
            this.姓名.HeaderText = "姓名";
            this.姓名.MinimumWidth = 6;
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            this.姓名.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // 会员卡号
            // 
            this.会员卡号.DataPropertyName = "会员卡号";
            dataGridViewCellStyle5.ForeColor = Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle5.SelectionForeColor = Color.Black;
            this.会员卡号.DefaultCellStyle = dataGridViewCellStyle5;
            this.会员卡号.FillWeight = 120F;
            this.会员卡号.HeaderText = "会员卡号";
            this.会员卡号.MinimumWidth = 6;
            this.会员卡号.Name = "会员卡号";
            this.会员卡号.ReadOnly = true;
            this.会员卡号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.会员卡号.Width = 120;
            // 
            // 手机号
            // 
            this.手机号.DataPropertyName = "手机号";
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            this.手机号.DefaultCellStyle = dataGridViewCellStyle6;
            this.手机号.HeaderText = "手机号";
            this.手机号.MinimumWidth = 6;
            this.手机号.Name = "手机号";
            this.手机号.ReadOnly = true;
            this.手机号.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.手机号.Width = 125;
            // 
            // 卡内余额
            // 
            this.卡内余额.DataPropertyName = "卡内余额";
            dataGridViewCellStyle7.ForeColor = Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle7.SelectionForeColor = Color.Black;
            this.卡内余额.DefaultCellStyle = dataGridViewCellStyle7;
            this.卡内余额.HeaderText = "卡内余额";
            this.卡内余额.MinimumWidth = 6;
            this.卡内余额.Name = "卡内余额";
            this.卡内余额.ReadOnly = true;
            this.卡内余额.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.卡内余额.Width = 150;
            // 
            // 会员折扣
            // 
            this.会员折扣.DataPropertyName = "会员折扣";
            dataGridViewCellStyle8.ForeColor = Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = Color.Yellow;
            dataGridViewCellStyle8.SelectionForeColor = Color.Black;
            this.会员折扣.DefaultCellStyle = dataGridViewCellStyle8;
            this.会员折扣.HeaderText = "会员折扣";
            this.会员折扣.MinimumWidth = 8;
            this.会员折扣.Name = "会员折扣";
            this.会员折扣.ReadOnly = true;
            this.会员折扣.Visible = false;
            this.会员折扣.Width = 150;
            // 
            // 折扣比例
            // 
            this.折扣比例.DataPropertyName = "折扣比例";
            this.折扣比例.HeaderText = "折扣比例";
            this.折扣比例.Name = "折扣比例";
            this.折扣比例.ReadOnly = true;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // CustomList
            // 
            this.ClientSize = new Size(942, 421);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "CustomList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.CustomList_Load);
            this.Shown += new EventHandler(this.CustomList_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
