namespace MK2162A
{
    partial class mFrmMK2162A : System.Windows.Forms.Form
    {

        //フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Windows フォーム デザイナーで必要です。
        private System.ComponentModel.IContainer components;

        //メモ: 以下のプロシージャは Windows フォーム デザイナーで必要です。
        //Windows フォーム デザイナーを使用して変更できます。
        //コード エディターを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lbl営業日 = new System.Windows.Forms.Label();
            this.dtp営業日From = new System.Windows.Forms.DateTimePicker();
            this.lbl営業日To = new System.Windows.Forms.Label();
            this.dtp営業日To = new System.Windows.Forms.DateTimePicker();
            this.chkレジ別 = new System.Windows.Forms.CheckBox();
            this.chk店舗計 = new System.Windows.Forms.CheckBox();
            this.chk全店計 = new System.Windows.Forms.CheckBox();
            this.btn実行 = new System.Windows.Forms.Button();
            this.dgv集計 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv集計)).BeginInit();
            this.SuspendLayout();
            //
            //lbl営業日
            //
            this.lbl営業日.AutoSize = true;
            this.lbl営業日.Location = new System.Drawing.Point(12, 16);
            this.lbl営業日.Name = "lbl営業日";
            this.lbl営業日.Text = "営業日";
            //
            //dtp営業日From
            //
            this.dtp営業日From.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp営業日From.Location = new System.Drawing.Point(70, 12);
            this.dtp営業日From.Name = "dtp営業日From";
            this.dtp営業日From.Size = new System.Drawing.Size(110, 19);
            //
            //lbl営業日To
            //
            this.lbl営業日To.AutoSize = true;
            this.lbl営業日To.Location = new System.Drawing.Point(186, 16);
            this.lbl営業日To.Name = "lbl営業日To";
            this.lbl営業日To.Text = "～";
            //
            //dtp営業日To
            //
            this.dtp営業日To.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp営業日To.Location = new System.Drawing.Point(210, 12);
            this.dtp営業日To.Name = "dtp営業日To";
            this.dtp営業日To.Size = new System.Drawing.Size(110, 19);
            //
            //chkレジ別
            //
            this.chkレジ別.AutoSize = true;
            this.chkレジ別.Checked = true;
            this.chkレジ別.Location = new System.Drawing.Point(340, 14);
            this.chkレジ別.Name = "chkレジ別";
            this.chkレジ別.Text = "レジ別";
            //
            //chk店舗計
            //
            this.chk店舗計.AutoSize = true;
            this.chk店舗計.Checked = true;
            this.chk店舗計.Location = new System.Drawing.Point(420, 14);
            this.chk店舗計.Name = "chk店舗計";
            this.chk店舗計.Text = "店舗計";
            //
            //chk全店計
            //
            this.chk全店計.AutoSize = true;
            this.chk全店計.Checked = true;
            this.chk全店計.Location = new System.Drawing.Point(500, 14);
            this.chk全店計.Name = "chk全店計";
            this.chk全店計.Text = "全店計";
            //
            //btn実行
            //
            this.btn実行.Location = new System.Drawing.Point(590, 7);
            this.btn実行.Name = "btn実行";
            this.btn実行.Size = new System.Drawing.Size(80, 30);
            this.btn実行.Text = "実行";
            this.btn実行.Click += new System.EventHandler(this.btn実行_Click);
            //
            //dgv集計
            //
            this.dgv集計.AllowUserToAddRows = false;
            this.dgv集計.AllowUserToDeleteRows = false;
            this.dgv集計.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv集計.Location = new System.Drawing.Point(12, 44);
            this.dgv集計.Name = "dgv集計";
            this.dgv集計.ReadOnly = true;
            this.dgv集計.Size = new System.Drawing.Size(760, 400);
            //
            //mFrmMK2162A
            //
            this.ClientSize = new System.Drawing.Size(784, 456);
            this.Controls.Add(this.lbl営業日);
            this.Controls.Add(this.dtp営業日From);
            this.Controls.Add(this.lbl営業日To);
            this.Controls.Add(this.dtp営業日To);
            this.Controls.Add(this.chkレジ別);
            this.Controls.Add(this.chk店舗計);
            this.Controls.Add(this.chk全店計);
            this.Controls.Add(this.btn実行);
            this.Controls.Add(this.dgv集計);
            this.Name = "mFrmMK2162A";
            this.Text = "MK2162A Ｚ集計（レジ別・店舗計・全店計）";
            ((System.ComponentModel.ISupportInitialize)(this.dgv集計)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        internal System.Windows.Forms.Label lbl営業日;
        internal System.Windows.Forms.DateTimePicker dtp営業日From;
        internal System.Windows.Forms.Label lbl営業日To;
        internal System.Windows.Forms.DateTimePicker dtp営業日To;
        internal System.Windows.Forms.CheckBox chkレジ別;
        internal System.Windows.Forms.CheckBox chk店舗計;
        internal System.Windows.Forms.CheckBox chk全店計;
        internal System.Windows.Forms.Button btn実行;
        internal System.Windows.Forms.DataGridView dgv集計;
    }
}
