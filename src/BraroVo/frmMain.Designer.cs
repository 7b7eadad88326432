using S7.Net;
using System;
using System.Windows.Forms;
using BraroVo.Properties;
using System.Net.Mime;

namespace BraroVo
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDangNhap = new System.Windows.Forms.Button();
            this.btnThoat = new System.Windows.Forms.Button();
            this.pnThongBao = new System.Windows.Forms.Panel();
            this.pnwarnning = new System.Windows.Forms.Panel();
            this.btnXoaCanhBao = new System.Windows.Forms.Button();
            this.lblXoaCanhBao = new System.Windows.Forms.Label();
            this.lblWarnning = new System.Windows.Forms.Label();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.pnFault = new System.Windows.Forms.Panel();
            this.btnXoaLoi = new System.Windows.Forms.Button();
            this.lblXoaLoi = new System.Windows.Forms.Label();
            this.lblFault = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnLichSuIn = new System.Windows.Forms.Button();
            this.pnCenter = new System.Windows.Forms.Panel();
            this.btnDSKhachHang = new System.Windows.Forms.Button();
            this.cbbMaKH = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblMaKH = new System.Windows.Forms.Label();
            this.lblSLdain = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblTrangthaimayin = new System.Windows.Forms.Label();
            this.lblCongViecDangChon = new System.Windows.Forms.Label();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.lblBatchCount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbbCongViec = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnCapnhat = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnChay = new System.Windows.Forms.Button();
            this.btnDung = new System.Windows.Forms.Button();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.pnPLC = new System.Windows.Forms.Panel();
            this.grpThongSoPLC = new System.Windows.Forms.GroupBox();
            this.lvThongSoPLC = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.grpUpdateThongSoPlc = new System.Windows.Forms.GroupBox();
            this.btnXacNhan = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radTo = new System.Windows.Forms.RadioButton();
            this.radVua = new System.Windows.Forms.RadioButton();
            this.radVuaVua = new System.Windows.Forms.RadioButton();
            this.radNho = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpXilanh = new System.Windows.Forms.GroupBox();
            this.btnResetAlarm = new System.Windows.Forms.Button();
            this.txtPLC = new System.Windows.Forms.TextBox();
            this.lblXilanh2 = new System.Windows.Forms.Label();
            this.lblXilanh1 = new System.Windows.Forms.Label();
            this.timerCanhBaoLoi = new System.Windows.Forms.Timer(this.components);
            this.timerCheckStateXiLanh = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnThongBao.SuspendLayout();
            this.pnwarnning.SuspendLayout();
            this.pnFault.SuspendLayout();
            this.pnCenter.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnPLC.SuspendLayout();
            this.grpThongSoPLC.SuspendLayout();
            this.grpUpdateThongSoPlc.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.grpXilanh.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pnThongBao);
            this.panel1.Controls.Add(this.pnCenter);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1320, 503);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnDangNhap);
            this.panel2.Controls.Add(this.btnThoat);
            this.panel2.Location = new System.Drawing.Point(1007, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(308, 63);
            this.panel2.TabIndex = 0;
            // 
            // btnDangNhap
            // 
            this.btnDangNhap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDangNhap.FlatAppearance.BorderSize = 0;
            this.btnDangNhap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDangNhap.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnDangNhap.Image = global::BraroVo.Properties.Resources.admin;
            this.btnDangNhap.Location = new System.Drawing.Point(39, 0);
            this.btnDangNhap.Name = "btnDangNhap";
            this.btnDangNhap.Size = new System.Drawing.Size(143, 60);
            this.btnDangNhap.TabIndex = 1;
            this.btnDangNhap.Text = "Đăng nhập";
            this.btnDangNhap.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDangNhap.UseVisualStyleBackColor = true;
            this.btnDangNhap.Click += new System.EventHandler(this.btnDangNhap_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnThoat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnThoat.FlatAppearance.BorderSize = 0;
            this.btnThoat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnThoat.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnThoat.Image = global::BraroVo.Properties.Resources.iconfinder_minus_1645995_48;
            this.btnThoat.Location = new System.Drawing.Point(186, 0);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(120, 61);
            this.btnThoat.TabIndex = 0;
            this.btnThoat.Text = "Thoát";
            this.btnThoat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnThoat.UseVisualStyleBackColor = true;
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // pnThongBao
            // 
            this.pnThongBao.Controls.Add(this.pnwarnning);
            this.pnThongBao.Controls.Add(this.pnFault);
            this.pnThongBao.Controls.Add(this.btnLichSuIn);
            this.pnThongBao.Location = new System.Drawing.Point(1003, 71);
            this.pnThongBao.Name = "pnThongBao";
            this.pnThongBao.Size = new System.Drawing.Size(314, 429);
            this.pnThongBao.TabIndex = 3;
            // 
            // pnwarnning
            // 
            this.pnwarnning.Controls.Add(this.btnXoaCanhBao);
            this.pnwarnning.Controls.Add(this.lblXoaCanhBao);
            this.pnwarnning.Controls.Add(this.lblWarnning);
            this.pnwarnning.Controls.Add(this.listBox2);
            this.pnwarnning.Location = new System.Drawing.Point(0, 163);
            this.pnwarnning.Name = "pnwarnning";
            this.pnwarnning.Size = new System.Drawing.Size(314, 160);
            this.pnwarnning.TabIndex = 4;
            // 
            // btnXoaCanhBao
            // 
            this.btnXoaCanhBao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXoaCanhBao.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnXoaCanhBao.Location = new System.Drawing.Point(233, 139);
            this.btnXoaCanhBao.Name = "btnXoaCanhBao";
            this.btnXoaCanhBao.Size = new System.Drawing.Size(81, 20);
            this.btnXoaCanhBao.TabIndex = 3;
            this.btnXoaCanhBao.Text = "Xóa";
            this.btnXoaCanhBao.UseVisualStyleBackColor = true;
            this.btnXoaCanhBao.Click += new System.EventHandler(this.btnXoaCanhBao_Click);
            // 
            // lblXoaCanhBao
            // 
            this.lblXoaCanhBao.BackColor = System.Drawing.Color.Transparent;
            this.lblXoaCanhBao.Location = new System.Drawing.Point(3, 141);
            this.lblXoaCanhBao.Name = "lblXoaCanhBao";
            this.lblXoaCanhBao.Size = new System.Drawing.Size(227, 18);
            this.lblXoaCanhBao.TabIndex = 2;
            this.lblXoaCanhBao.Text = "...";
            this.lblXoaCanhBao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWarnning
            // 
            this.lblWarnning.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(189)))), ((int)(((byte)(69)))));
            this.lblWarnning.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblWarnning.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblWarnning.Location = new System.Drawing.Point(0, 0);
            this.lblWarnning.Name = "lblWarnning";
            this.lblWarnning.Size = new System.Drawing.Size(314, 48);
            this.lblWarnning.TabIndex = 1;
            this.lblWarnning.Text = "KHÔNG CÓ CẢNH BÁO";
            this.lblWarnning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox2
            // 
            this.listBox2.Enabled = false;
            this.listBox2.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.listBox2.ForeColor = System.Drawing.Color.Black;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 21;
            this.listBox2.Location = new System.Drawing.Point(0, 51);
            this.listBox2.Name = "listBox2";
            this.listBox2.ScrollAlwaysVisible = true;
            this.listBox2.Size = new System.Drawing.Size(314, 88);
            this.listBox2.TabIndex = 0;
            // 
            // pnFault
            // 
            this.pnFault.Controls.Add(this.btnXoaLoi);
            this.pnFault.Controls.Add(this.lblXoaLoi);
            this.pnFault.Controls.Add(this.lblFault);
            this.pnFault.Controls.Add(this.listBox1);
            this.pnFault.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFault.Location = new System.Drawing.Point(0, 0);
            this.pnFault.Name = "pnFault";
            this.pnFault.Size = new System.Drawing.Size(314, 160);
            this.pnFault.TabIndex = 3;
            // 
            // btnXoaLoi
            // 
            this.btnXoaLoi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnXoaLoi.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnXoaLoi.Location = new System.Drawing.Point(233, 139);
            this.btnXoaLoi.Name = "btnXoaLoi";
            this.btnXoaLoi.Size = new System.Drawing.Size(81, 20);
            this.btnXoaLoi.TabIndex = 3;
            this.btnXoaLoi.Text = "Xóa";
            this.btnXoaLoi.UseVisualStyleBackColor = true;
            this.btnXoaLoi.Click += new System.EventHandler(this.btnXoaLoi_Click);
            // 
            // lblXoaLoi
            // 
            this.lblXoaLoi.BackColor = System.Drawing.Color.Transparent;
            this.lblXoaLoi.Location = new System.Drawing.Point(0, 140);
            this.lblXoaLoi.Name = "lblXoaLoi";
            this.lblXoaLoi.Size = new System.Drawing.Size(227, 18);
            this.lblXoaLoi.TabIndex = 2;
            this.lblXoaLoi.Text = "...";
            this.lblXoaLoi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFault
            // 
            this.lblFault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(189)))), ((int)(((byte)(69)))));
            this.lblFault.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFault.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblFault.Location = new System.Drawing.Point(0, 0);
            this.lblFault.Name = "lblFault";
            this.lblFault.Size = new System.Drawing.Size(314, 48);
            this.lblFault.TabIndex = 1;
            this.lblFault.Text = "KHÔNG CÓ LỖI";
            this.lblFault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.White;
            this.listBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.listBox1.Enabled = false;
            this.listBox1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.listBox1.ForeColor = System.Drawing.Color.Black;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 21;
            this.listBox1.Location = new System.Drawing.Point(0, 51);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.Size = new System.Drawing.Size(314, 88);
            this.listBox1.TabIndex = 0;
            // 
            // btnLichSuIn
            // 
            this.btnLichSuIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLichSuIn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLichSuIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLichSuIn.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnLichSuIn.Image = global::BraroVo.Properties.Resources.iconfinder_ic_history_48px_352426;
            this.btnLichSuIn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLichSuIn.Location = new System.Drawing.Point(3, 372);
            this.btnLichSuIn.Name = "btnLichSuIn";
            this.btnLichSuIn.Size = new System.Drawing.Size(308, 54);
            this.btnLichSuIn.TabIndex = 2;
            this.btnLichSuIn.Text = "Lịch sử In";
            this.btnLichSuIn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLichSuIn.UseVisualStyleBackColor = true;
            this.btnLichSuIn.Click += new System.EventHandler(this.btnLichSuIn_Click);
            // 
            // pnCenter
            // 
            this.pnCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnCenter.Controls.Add(this.btnDSKhachHang);
            this.pnCenter.Controls.Add(this.cbbMaKH);
            this.pnCenter.Controls.Add(this.label17);
            this.pnCenter.Controls.Add(this.groupBox1);
            this.pnCenter.Controls.Add(this.cbbCongViec);
            this.pnCenter.Controls.Add(this.label1);
            this.pnCenter.Location = new System.Drawing.Point(294, 71);
            this.pnCenter.Name = "pnCenter";
            this.pnCenter.Size = new System.Drawing.Size(703, 429);
            this.pnCenter.TabIndex = 5;
            // 
            // btnDSKhachHang
            // 
            this.btnDSKhachHang.Enabled = false;
            this.btnDSKhachHang.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDSKhachHang.Location = new System.Drawing.Point(537, 3);
            this.btnDSKhachHang.Name = "btnDSKhachHang";
            this.btnDSKhachHang.Size = new System.Drawing.Size(161, 68);
            this.btnDSKhachHang.TabIndex = 6;
            this.btnDSKhachHang.Text = "DS Khách Hàng";
            this.btnDSKhachHang.UseVisualStyleBackColor = true;
            this.btnDSKhachHang.Click += new System.EventHandler(this.btnDSKhachHang_Click);
            // 
            // cbbMaKH
            // 
            this.cbbMaKH.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbbMaKH.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbMaKH.FormattingEnabled = true;
            this.cbbMaKH.Location = new System.Drawing.Point(430, 24);
            this.cbbMaKH.MaxDropDownItems = 10;
            this.cbbMaKH.Name = "cbbMaKH";
            this.cbbMaKH.Size = new System.Drawing.Size(101, 34);
            this.cbbMaKH.TabIndex = 4;
            this.cbbMaKH.SelectedIndexChanged += new System.EventHandler(this.cbbMaKH_SelectedIndexChanged);
            this.cbbMaKH.Click += new System.EventHandler(this.cbbMaKH_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(364, 35);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 19);
            this.label17.TabIndex = 3;
            this.label17.Text = "Mã KH:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMaKH);
            this.groupBox1.Controls.Add(this.lblSLdain);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblTrangthaimayin);
            this.groupBox1.Controls.Add(this.lblCongViecDangChon);
            this.groupBox1.Controls.Add(this.lblTotalCount);
            this.groupBox1.Controls.Add(this.lblBatchCount);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.groupBox1.Location = new System.Drawing.Point(7, 77);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(691, 347);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "THỐNG KÊ";
            // 
            // lblMaKH
            // 
            this.lblMaKH.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblMaKH.Location = new System.Drawing.Point(484, 147);
            this.lblMaKH.Name = "lblMaKH";
            this.lblMaKH.Size = new System.Drawing.Size(192, 59);
            this.lblMaKH.TabIndex = 7;
            this.lblMaKH.Text = "...";
            this.lblMaKH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSLdain
            // 
            this.lblSLdain.BackColor = System.Drawing.Color.LightGray;
            this.lblSLdain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblSLdain.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblSLdain.ForeColor = System.Drawing.Color.IndianRed;
            this.lblSLdain.Location = new System.Drawing.Point(213, 147);
            this.lblSLdain.Name = "lblSLdain";
            this.lblSLdain.Size = new System.Drawing.Size(265, 59);
            this.lblSLdain.TabIndex = 6;
            this.lblSLdain.Text = "0";
            this.lblSLdain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label5.Location = new System.Drawing.Point(19, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 19);
            this.label5.TabIndex = 5;
            this.label5.Text = "Số lượng đã in:";
            // 
            // lblTrangthaimayin
            // 
            this.lblTrangthaimayin.BackColor = System.Drawing.Color.Silver;
            this.lblTrangthaimayin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTrangthaimayin.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblTrangthaimayin.Location = new System.Drawing.Point(139, 226);
            this.lblTrangthaimayin.Name = "lblTrangthaimayin";
            this.lblTrangthaimayin.Size = new System.Drawing.Size(546, 105);
            this.lblTrangthaimayin.TabIndex = 4;
            this.lblTrangthaimayin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCongViecDangChon
            // 
            this.lblCongViecDangChon.BackColor = System.Drawing.Color.LightGray;
            this.lblCongViecDangChon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCongViecDangChon.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblCongViecDangChon.Location = new System.Drawing.Point(213, 98);
            this.lblCongViecDangChon.Name = "lblCongViecDangChon";
            this.lblCongViecDangChon.Size = new System.Drawing.Size(472, 34);
            this.lblCongViecDangChon.TabIndex = 1;
            this.lblCongViecDangChon.Text = "...";
            this.lblCongViecDangChon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.BackColor = System.Drawing.Color.LightGray;
            this.lblTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTotalCount.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblTotalCount.Location = new System.Drawing.Point(213, 60);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(472, 34);
            this.lblTotalCount.TabIndex = 1;
            this.lblTotalCount.Text = "...";
            this.lblTotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBatchCount
            // 
            this.lblBatchCount.BackColor = System.Drawing.Color.LightGray;
            this.lblBatchCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBatchCount.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblBatchCount.Location = new System.Drawing.Point(213, 22);
            this.lblBatchCount.Name = "lblBatchCount";
            this.lblBatchCount.Size = new System.Drawing.Size(472, 34);
            this.lblBatchCount.TabIndex = 1;
            this.lblBatchCount.Text = "0";
            this.lblBatchCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label6.Location = new System.Drawing.Point(19, 273);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(114, 19);
            this.label6.TabIndex = 0;
            this.label6.Text = "Trạng thái máy in:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label4.Location = new System.Drawing.Point(19, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 19);
            this.label4.TabIndex = 0;
            this.label4.Text = "Công việc đang được chọn:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label3.Location = new System.Drawing.Point(19, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 19);
            this.label3.TabIndex = 0;
            this.label3.Text = "Total Count:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label2.Location = new System.Drawing.Point(19, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 19);
            this.label2.TabIndex = 0;
            this.label2.Text = "Batch Count:";
            // 
            // cbbCongViec
            // 
            this.cbbCongViec.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.cbbCongViec.FormattingEnabled = true;
            this.cbbCongViec.Location = new System.Drawing.Point(165, 27);
            this.cbbCongViec.Name = "cbbCongViec";
            this.cbbCongViec.Size = new System.Drawing.Size(171, 27);
            this.cbbCongViec.TabIndex = 1;
            this.cbbCongViec.SelectedIndexChanged += new System.EventHandler(this.cbbCongViec_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label1.Location = new System.Drawing.Point(11, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "CHỌN CÔNG VIỆC:";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnCapnhat);
            this.panel5.Controls.Add(this.lblStatus);
            this.panel5.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.panel5.Location = new System.Drawing.Point(294, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(703, 66);
            this.panel5.TabIndex = 2;
            // 
            // btnCapnhat
            // 
            this.btnCapnhat.BackColor = System.Drawing.Color.Transparent;
            this.btnCapnhat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCapnhat.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCapnhat.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCapnhat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCapnhat.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnCapnhat.Image = global::BraroVo.Properties.Resources.iconfinder_outlined_refresh_4280495_20_20;
            this.btnCapnhat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCapnhat.Location = new System.Drawing.Point(567, 0);
            this.btnCapnhat.Name = "btnCapnhat";
            this.btnCapnhat.Size = new System.Drawing.Size(134, 64);
            this.btnCapnhat.TabIndex = 2;
            this.btnCapnhat.Text = "Refresh";
            this.btnCapnhat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCapnhat.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCapnhat.UseVisualStyleBackColor = false;
            this.btnCapnhat.Click += new System.EventHandler(this.btnCapnhat_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Font = new System.Drawing.Font("Times New Roman", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(566, 64);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(289, 66);
            this.panel4.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::BraroVo.Properties.Resources.VJ_Logo;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(287, 64);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.Controls.Add(this.btnChay);
            this.panel3.Controls.Add(this.btnDung);
            this.panel3.Controls.Add(this.btnShutdown);
            this.panel3.Location = new System.Drawing.Point(0, 70);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(289, 430);
            this.panel3.TabIndex = 0;
            // 
            // btnChay
            // 
            this.btnChay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnChay.Enabled = false;
            this.btnChay.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnChay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChay.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChay.Image = global::BraroVo.Properties.Resources.run_64_64;
            this.btnChay.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnChay.Location = new System.Drawing.Point(0, 290);
            this.btnChay.Name = "btnChay";
            this.btnChay.Size = new System.Drawing.Size(289, 140);
            this.btnChay.TabIndex = 0;
            this.btnChay.Text = "CHẠY";
            this.btnChay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnChay.UseVisualStyleBackColor = true;
            this.btnChay.Click += new System.EventHandler(this.btnChay_Click);
            // 
            // btnDung
            // 
            this.btnDung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDung.Enabled = false;
            this.btnDung.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDung.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnDung.Image = global::BraroVo.Properties.Resources.stop_64_64;
            this.btnDung.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDung.Location = new System.Drawing.Point(0, 145);
            this.btnDung.Name = "btnDung";
            this.btnDung.Size = new System.Drawing.Size(289, 140);
            this.btnDung.TabIndex = 0;
            this.btnDung.Text = "DỪNG";
            this.btnDung.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDung.UseVisualStyleBackColor = true;
            this.btnDung.Click += new System.EventHandler(this.btnDung_Click);
            // 
            // btnShutdown
            // 
            this.btnShutdown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShutdown.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnShutdown.Enabled = false;
            this.btnShutdown.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnShutdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShutdown.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnShutdown.Image = global::BraroVo.Properties.Resources.iconfinder_Power_symbol_2638316_64_64;
            this.btnShutdown.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnShutdown.Location = new System.Drawing.Point(0, 0);
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.Size = new System.Drawing.Size(289, 140);
            this.btnShutdown.TabIndex = 0;
            this.btnShutdown.Text = "SHUTDOWN";
            this.btnShutdown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShutdown.UseVisualStyleBackColor = true;
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            // 
            // pnPLC
            // 
            this.pnPLC.BackColor = System.Drawing.Color.Gainsboro;
            this.pnPLC.Controls.Add(this.grpThongSoPLC);
            this.pnPLC.Controls.Add(this.grpUpdateThongSoPlc);
            this.pnPLC.Controls.Add(this.groupBox2);
            this.pnPLC.Controls.Add(this.statusStrip1);
            this.pnPLC.Controls.Add(this.grpXilanh);
            this.pnPLC.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnPLC.Location = new System.Drawing.Point(0, 507);
            this.pnPLC.Margin = new System.Windows.Forms.Padding(4);
            this.pnPLC.Name = "pnPLC";
            this.pnPLC.Size = new System.Drawing.Size(1320, 213);
            this.pnPLC.TabIndex = 1;
            // 
            // grpThongSoPLC
            // 
            this.grpThongSoPLC.Controls.Add(this.lvThongSoPLC);
            this.grpThongSoPLC.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.grpThongSoPLC.Location = new System.Drawing.Point(4, 3);
            this.grpThongSoPLC.Name = "grpThongSoPLC";
            this.grpThongSoPLC.Size = new System.Drawing.Size(285, 183);
            this.grpThongSoPLC.TabIndex = 5;
            this.grpThongSoPLC.TabStop = false;
            this.grpThongSoPLC.Text = "THÔNG SỐ PLC";
            // 
            // lvThongSoPLC
            // 
            this.lvThongSoPLC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvThongSoPLC.Enabled = false;
            this.lvThongSoPLC.FullRowSelect = true;
            this.lvThongSoPLC.GridLines = true;
            this.lvThongSoPLC.HideSelection = false;
            this.lvThongSoPLC.Location = new System.Drawing.Point(9, 22);
            this.lvThongSoPLC.Name = "lvThongSoPLC";
            this.lvThongSoPLC.Size = new System.Drawing.Size(270, 155);
            this.lvThongSoPLC.TabIndex = 0;
            this.lvThongSoPLC.UseCompatibleStateImageBehavior = false;
            this.lvThongSoPLC.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Cỡ thùng";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "WidthPulse";
            this.columnHeader2.Width = 95;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "DelayPulse";
            this.columnHeader3.Width = 95;
            // 
            // grpUpdateThongSoPlc
            // 
            this.grpUpdateThongSoPlc.Controls.Add(this.btnXacNhan);
            this.grpUpdateThongSoPlc.Controls.Add(this.label19);
            this.grpUpdateThongSoPlc.Controls.Add(this.label18);
            this.grpUpdateThongSoPlc.Controls.Add(this.txtDelay);
            this.grpUpdateThongSoPlc.Controls.Add(this.txtWidth);
            this.grpUpdateThongSoPlc.Controls.Add(this.label16);
            this.grpUpdateThongSoPlc.Controls.Add(this.label15);
            this.grpUpdateThongSoPlc.Enabled = false;
            this.grpUpdateThongSoPlc.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpUpdateThongSoPlc.Location = new System.Drawing.Point(1157, 15);
            this.grpUpdateThongSoPlc.Name = "grpUpdateThongSoPlc";
            this.grpUpdateThongSoPlc.Size = new System.Drawing.Size(157, 171);
            this.grpUpdateThongSoPlc.TabIndex = 4;
            this.grpUpdateThongSoPlc.TabStop = false;
            this.grpUpdateThongSoPlc.Text = "Update thông số PLC";
            // 
            // btnXacNhan
            // 
            this.btnXacNhan.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnXacNhan.Location = new System.Drawing.Point(3, 130);
            this.btnXacNhan.Name = "btnXacNhan";
            this.btnXacNhan.Size = new System.Drawing.Size(151, 38);
            this.btnXacNhan.TabIndex = 2;
            this.btnXacNhan.Text = "Xác nhận";
            this.btnXacNhan.UseVisualStyleBackColor = true;
            this.btnXacNhan.Click += new System.EventHandler(this.btnXacNhan_Click_1);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(104, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 15);
            this.label19.TabIndex = 2;
            this.label19.Text = "ms";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(104, 49);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(23, 15);
            this.label18.TabIndex = 2;
            this.label18.Text = "ms";
            // 
            // txtDelay
            // 
            this.txtDelay.Location = new System.Drawing.Point(18, 97);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(83, 22);
            this.txtDelay.TabIndex = 1;
            this.txtDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDelay_KeyDown);
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(18, 45);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(83, 22);
            this.txtWidth.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label16.Location = new System.Drawing.Point(15, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 15);
            this.label16.TabIndex = 0;
            this.label16.Text = "DelayPulse:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label15.Location = new System.Drawing.Point(15, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 15);
            this.label15.TabIndex = 0;
            this.label15.Text = "WidthPulse:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radTo);
            this.groupBox2.Controls.Add(this.radVua);
            this.groupBox2.Controls.Add(this.radVuaVua);
            this.groupBox2.Controls.Add(this.radNho);
            this.groupBox2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(961, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(190, 171);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CHỌN LOẠI THÙNG";
            // 
            // radTo
            // 
            this.radTo.AutoSize = true;
            this.radTo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.radTo.Location = new System.Drawing.Point(124, 118);
            this.radTo.Name = "radTo";
            this.radTo.Size = new System.Drawing.Size(47, 26);
            this.radTo.TabIndex = 0;
            this.radTo.Text = "To";
            this.radTo.UseVisualStyleBackColor = true;
            this.radTo.CheckedChanged += new System.EventHandler(this.radTo_CheckedChanged);
            // 
            // radVua
            // 
            this.radVua.AutoSize = true;
            this.radVua.Checked = true;
            this.radVua.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.radVua.Location = new System.Drawing.Point(6, 118);
            this.radVua.Name = "radVua";
            this.radVua.Size = new System.Drawing.Size(95, 26);
            this.radVua.TabIndex = 0;
            this.radVua.TabStop = true;
            this.radVua.Text = "Nhỏ vừa";
            this.radVua.UseVisualStyleBackColor = true;
            this.radVua.CheckedChanged += new System.EventHandler(this.radVua_CheckedChanged);
            // 
            // radVuaVua
            // 
            this.radVuaVua.AutoSize = true;
            this.radVuaVua.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.radVuaVua.Location = new System.Drawing.Point(122, 43);
            this.radVuaVua.Name = "radVuaVua";
            this.radVuaVua.Size = new System.Drawing.Size(62, 26);
            this.radVuaVua.TabIndex = 0;
            this.radVuaVua.Text = "Vừa";
            this.radVuaVua.UseVisualStyleBackColor = true;
            this.radVuaVua.CheckedChanged += new System.EventHandler(this.radVuaVua_CheckedChanged);
            // 
            // radNho
            // 
            this.radNho.AutoSize = true;
            this.radNho.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.radNho.Location = new System.Drawing.Point(6, 43);
            this.radNho.Name = "radNho";
            this.radNho.Size = new System.Drawing.Size(101, 26);
            this.radNho.TabIndex = 0;
            this.radNho.Text = "Nhỏ nhất";
            this.radNho.UseVisualStyleBackColor = true;
            this.radNho.CheckedChanged += new System.EventHandler(this.radNho_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 189);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1320, 24);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(25, 19);
            this.toolStripStatusLabel1.Text = "....";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(118, 19);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // grpXilanh
            // 
            this.grpXilanh.Controls.Add(this.btnResetAlarm);
            this.grpXilanh.Controls.Add(this.txtPLC);
            this.grpXilanh.Controls.Add(this.lblXilanh2);
            this.grpXilanh.Controls.Add(this.lblXilanh1);
            this.grpXilanh.Location = new System.Drawing.Point(294, 3);
            this.grpXilanh.Name = "grpXilanh";
            this.grpXilanh.Size = new System.Drawing.Size(661, 183);
            this.grpXilanh.TabIndex = 0;
            this.grpXilanh.TabStop = false;
            this.grpXilanh.Text = "CHỌN XILANH";
            // 
            // btnResetAlarm
            // 
            this.btnResetAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnResetAlarm.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnResetAlarm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetAlarm.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.btnResetAlarm.Location = new System.Drawing.Point(6, 48);
            this.btnResetAlarm.Name = "btnResetAlarm";
            this.btnResetAlarm.Size = new System.Drawing.Size(93, 27);
            this.btnResetAlarm.TabIndex = 2;
            this.btnResetAlarm.Text = "RESET";
            this.btnResetAlarm.UseVisualStyleBackColor = true;
            this.btnResetAlarm.Click += new System.EventHandler(this.btnResetAlarm_Click);
            // 
            // txtPLC
            // 
            this.txtPLC.Enabled = false;
            this.txtPLC.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.txtPLC.Location = new System.Drawing.Point(8, 21);
            this.txtPLC.Name = "txtPLC";
            this.txtPLC.Size = new System.Drawing.Size(76, 22);
            this.txtPLC.TabIndex = 1;
            this.txtPLC.Text = "192.168.0.1";
            this.txtPLC.Visible = false;
            // 
            // lblXilanh2
            // 
            this.lblXilanh2.BackColor = System.Drawing.Color.DimGray;
            this.lblXilanh2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblXilanh2.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblXilanh2.ForeColor = System.Drawing.Color.Blue;
            this.lblXilanh2.Location = new System.Drawing.Point(397, 12);
            this.lblXilanh2.Name = "lblXilanh2";
            this.lblXilanh2.Size = new System.Drawing.Size(210, 115);
            this.lblXilanh2.TabIndex = 0;
            this.lblXilanh2.Text = "Xilanh 2\r\n(đang tắt)";
            this.lblXilanh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblXilanh2.Click += new System.EventHandler(this.lblXilanh2_Click);
            // 
            // lblXilanh1
            // 
            this.lblXilanh1.BackColor = System.Drawing.Color.DimGray;
            this.lblXilanh1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblXilanh1.Font = new System.Drawing.Font("Times New Roman", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblXilanh1.ForeColor = System.Drawing.Color.Blue;
            this.lblXilanh1.Location = new System.Drawing.Point(115, 12);
            this.lblXilanh1.Name = "lblXilanh1";
            this.lblXilanh1.Size = new System.Drawing.Size(210, 115);
            this.lblXilanh1.TabIndex = 0;
            this.lblXilanh1.Text = "Xilanh 1\r\n(đang tắt)";
            this.lblXilanh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblXilanh1.Click += new System.EventHandler(this.lblXilanh1_Click);
            // 
            // timerCanhBaoLoi
            // 
            this.timerCanhBaoLoi.Interval = 2000;
            this.timerCanhBaoLoi.Tick += new System.EventHandler(this.timerCanhBaoLoi_Tick);
            // 
            // timerCheckStateXiLanh
            // 
            this.timerCheckStateXiLanh.Interval = 2000;
            this.timerCheckStateXiLanh.Tick += new System.EventHandler(this.timerCheckStateXiLanh_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1320, 720);
            this.ControlBox = false;
            this.Controls.Add(this.pnPLC);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnThongBao.ResumeLayout(false);
            this.pnwarnning.ResumeLayout(false);
            this.pnFault.ResumeLayout(false);
            this.pnCenter.ResumeLayout(false);
            this.pnCenter.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnPLC.ResumeLayout(false);
            this.pnPLC.PerformLayout();
            this.grpThongSoPLC.ResumeLayout(false);
            this.grpUpdateThongSoPlc.ResumeLayout(false);
            this.grpUpdateThongSoPlc.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.grpXilanh.ResumeLayout(false);
            this.grpXilanh.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel1;
        private Panel pnPLC;
        private GroupBox grpXilanh;
        private Label lblXilanh1;
        private Label lblXilanh2;
        private TextBox txtPLC;
        private Panel panel5;
        private Panel panel4;
        private PictureBox pictureBox1;
        private Label lblStatus;
        private Panel pnCenter;
        private Panel pnThongBao;
        private Button btnChay;
        private Button btnDung;
        private Button btnShutdown;
        private GroupBox groupBox1;
        private Label lblCongViecDangChon;
        private Label lblTotalCount;
        private Label lblBatchCount;
        private Label label4;
        private Label label3;
        private Label label2;
        private ComboBox cbbCongViec;
        private Label label1;
        private Panel panel2;
        private Button btnThoat;
        private Button btnDangNhap;
        private Button btnLichSuIn;
        private Label lblTrangthaimayin;
        private Label label6;
        private Panel panel3;
        private Button btnCapnhat;
        private Timer timerCanhBaoLoi;
        private ListBox listBox1;
        private ListBox listBox2;
        private Panel pnwarnning;
        private Label lblWarnning;
        private Panel pnFault;
        private Label lblFault;
        private GroupBox groupBox2;
        private RadioButton radTo;
        private RadioButton radVua;
        private RadioButton radVuaVua;
        private RadioButton radNho;
        private GroupBox grpUpdateThongSoPlc;
        private TextBox txtWidth;
        private Label label16;
        private Label label15;
        private Button btnXacNhan;
        private TextBox txtDelay;
        private Label label18;
        private Label label19;
        private GroupBox grpThongSoPLC;
        private ListView lvThongSoPLC;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label lblXoaCanhBao;
        private Label lblXoaLoi;
        private Button btnXoaCanhBao;
        private Button btnXoaLoi;
        private ColumnHeader columnHeader3;
        private Button btnResetAlarm;
        private Timer timerCheckStateXiLanh;
        private Timer timer1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ComboBox cbbMaKH;
        private Label label17;
        private Button btnDSKhachHang;
        private Label lblSLdain;
        private Label label5;
        private Label lblMaKH;
    }
}
