namespace App
{
    public sealed class QueryResultForm : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pNut;
        private DevComponents.DotNetBar.Controls.DataGridViewX grdLuu;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.Controls.TextBoxX Txtmoi;
        public string Title;
        public QueryResultForm.TripleStringHandler Callback;
        private System.ComponentModel.IContainer components = null;
        private DataAccess dataAccess = new DataAccess();

        public QueryResultForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            pNut = new System.Windows.Forms.Panel();
            grdLuu = new DevComponents.DotNetBar.Controls.DataGridViewX();
            panel2 = new System.Windows.Forms.Panel();
            Txtmoi = new DevComponents.DotNetBar.Controls.TextBoxX();
            pNut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdLuu).BeginInit();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // pNut
            // 
            pNut.Controls.Add(grdLuu);
            pNut.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(132736);
            pNut.Location = new System.Drawing.Point(Constants.GetInt(132740), Constants.GetInt(132744));
            pNut.Name = StringTable.Get(88266);
            pNut.Size = new System.Drawing.Size(Constants.GetInt(132748), Constants.GetInt(132752));
            pNut.TabIndex = Constants.GetInt(132756);
            // 
            // grdLuu
            // 
            grdLuu.AllowUserToAddRows = Constants.GetInt(132760) != 0;
            grdLuu.AllowUserToDeleteRows = Constants.GetInt(132764) != 0;
            grdLuu.AutoSizeColumnsMode = (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt(132768);
            dataGridViewCellStyle.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(132772);
            dataGridViewCellStyle.BackColor = StaticHolder53.Get();
            dataGridViewCellStyle.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(132776), (System.Drawing.FontStyle)Constants.GetInt(132780), (System.Drawing.GraphicsUnit)Constants.GetInt(132784), (byte)Constants.GetInt(132788));
            dataGridViewCellStyle.ForeColor = StaticHolder61.Get();
            dataGridViewCellStyle.SelectionBackColor = StaticHolder137.Get();
            dataGridViewCellStyle.SelectionForeColor = StaticHolder61.Get();
            dataGridViewCellStyle.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(132792);
            grdLuu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            grdLuu.ColumnHeadersHeightSizeMode = (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(132796);
            dataGridViewCellStyle2.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(132800);
            dataGridViewCellStyle2.BackColor = Sentinel091.Get();
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(132804), (System.Drawing.FontStyle)Constants.GetInt(132808), (System.Drawing.GraphicsUnit)Constants.GetInt(132812), (byte)Constants.GetInt(132816));
            dataGridViewCellStyle2.ForeColor = StaticHolder61.Get();
            dataGridViewCellStyle2.SelectionBackColor = StaticHolder137.Get();
            dataGridViewCellStyle2.SelectionForeColor = StaticHolder61.Get();
            dataGridViewCellStyle2.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(132820);
            grdLuu.DefaultCellStyle = dataGridViewCellStyle2;
            grdLuu.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(132824);
            grdLuu.EnableHeadersVisualStyles = Constants.GetInt(132828) != 0;
            grdLuu.GridColor = System.Drawing.Color.FromArgb(Constants.GetInt(132832), Constants.GetInt(132836), Constants.GetInt(132840));
            grdLuu.Location = new System.Drawing.Point(Constants.GetInt(132844), Constants.GetInt(132848));
            grdLuu.Name = StringTable.Get(88279);
            grdLuu.ReadOnly = Constants.GetInt(132852) != 0;
            dataGridViewCellStyle3.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(132856);
            dataGridViewCellStyle3.BackColor = StaticHolder53.Get();
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.Get(791), Constants.GetSingle(132860), (System.Drawing.FontStyle)Constants.GetInt(132864), (System.Drawing.GraphicsUnit)Constants.GetInt(132868), (byte)Constants.GetInt(132872));
            dataGridViewCellStyle3.ForeColor = StaticHolder61.Get();
            dataGridViewCellStyle3.SelectionBackColor = StaticHolder137.Get();
            dataGridViewCellStyle3.SelectionForeColor = StaticHolder61.Get();
            dataGridViewCellStyle3.WrapMode = (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(132876);
            grdLuu.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grdLuu.SelectionMode = (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt(132880);
            grdLuu.Size = new System.Drawing.Size(Constants.GetInt(132884), Constants.GetInt(132888));
            grdLuu.TabIndex = Constants.GetInt(132892);
            Sentinel123.Attach(grdLuu, new System.EventHandler(grdLuu_Picked));
            // 
            // panel2
            // 
            panel2.Controls.Add(Txtmoi);
            panel2.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(132896);
            panel2.Location = new System.Drawing.Point(Constants.GetInt(132900), Constants.GetInt(132904));
            panel2.Name = StringTable.Get(20375);
            panel2.Size = new System.Drawing.Size(Constants.GetInt(132908), Constants.GetInt(132912));
            panel2.TabIndex = Constants.GetInt(132916);
            // 
            // Txtmoi
            // 
            Txtmoi.Border.Class = StringTable.Get(1085);
            Txtmoi.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Constants.GetInt(132920);
            Txtmoi.Dock = (System.Windows.Forms.DockStyle)Constants.GetInt(132924);
            Txtmoi.Location = new System.Drawing.Point(Constants.GetInt(132928), Constants.GetInt(132932));
            Txtmoi.Name = StringTable.Get(88308);
            Txtmoi.Size = new System.Drawing.Size(Constants.GetInt(132936), Constants.GetInt(132940));
            Txtmoi.TabIndex = Constants.GetInt(132944);
            Sentinel005.Apply(Txtmoi, StringTable.Get(88321));
            Sentinel064.Attach(Txtmoi, new System.EventHandler(Txtmoi_Changed));
            // 
            // QueryResultForm
            // 
            ClientSize = new System.Drawing.Size(Constants.GetInt(132948), Constants.GetInt(132952));
            Controls.Add(pNut);
            Controls.Add(panel2);
            FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Constants.GetInt(132956);
            MaximizeBox = Constants.GetInt(132960) != 0;
            Name = StringTable.Get(88374);
            StartPosition = (System.Windows.Forms.FormStartPosition)Constants.GetInt(132964);
            Text = StringTable.Get(88403);
            Load += new System.EventHandler(QueryResultForm_Load);
            pNut.ResumeLayout(Constants.GetInt(132968) != 0);
            ((System.ComponentModel.ISupportInitialize)grdLuu).EndInit();
            panel2.ResumeLayout(Constants.GetInt(132972) != 0);
            ResumeLayout(Constants.GetInt(132976) != 0);
        }

        private void QueryResultForm_Load(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            try
            {
                string query = string.Concat(StringTable.Get(88440), Txtmoi.Text.Replace("'", "''"), StringTable.Get(54349));
                System.Data.DataTable table = dataAccess.GetDataTable(query);
                if ((table.Rows.Count > Constants.GetInt(132980) ? 1 : 0) != Constants.GetInt(132984))
                {
                    grdLuu.DataSource = table;
                }
                else
                {
                    grdLuu.DataSource = null;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, StringTable.Get(26417));
            }
        }

        private void Txtmoi_Changed(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void grdLuu_Picked(object sender, System.EventArgs e)
        {
            string value1 = grdLuu.CurrentRow.Cells[Constants.GetInt(132988)].Value.ToString();
            string value2 = grdLuu.CurrentRow.Cells[Constants.GetInt(132992)].Value.ToString();
            string value3 = grdLuu.CurrentRow.Cells[Constants.GetInt(132996)].Value.ToString();
            if (Callback != null)
            {
                Callback(value1, value2, value3);
            }
            Close();
        }

        public delegate void TripleStringHandler(string chuoi1, string chuoi2, string chuoi3);
    }
}
