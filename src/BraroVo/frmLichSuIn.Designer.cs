namespace BraroVo
{
    partial class frmLichSuIn
    {
        /// <summary>
        /// Biến bộ thiết kế bắt buộc.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dọn dẹp mọi tài nguyên đang được sử dụng.
        /// </summary>
        /// <param name="disposing">true nếu tài nguyên được quản lý phải bị loại bỏ; ngược lại, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Phương thức bắt buộc để hỗ trợ Designer - không được chỉnh sửa 
        /// nội dung của phương thức này bằng trình code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvLichSuIn = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvLichSuIn
            // 
            this.lvLichSuIn.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvLichSuIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLichSuIn.FullRowSelect = true;
            this.lvLichSuIn.GridLines = true;
            this.lvLichSuIn.HideSelection = false;
            this.lvLichSuIn.Location = new System.Drawing.Point(0, 0);
            this.lvLichSuIn.MultiSelect = false;
            this.lvLichSuIn.Name = "lvLichSuIn";
            this.lvLichSuIn.Size = new System.Drawing.Size(484, 361);
            this.lvLichSuIn.TabIndex = 0;
            this.lvLichSuIn.UseCompatibleStateImageBehavior = false;
            this.lvLichSuIn.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Thời gian";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Mã KH";
            this.columnHeader2.Width = 130;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Số lượng đã in";
            this.columnHeader3.Width = 130;
            // 
            // frmLichSuIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.lvLichSuIn);
            this.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLichSuIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lịch sử In";
            this.Load += new System.EventHandler(this.frmLichSuIn_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvLichSuIn;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
    }
}
