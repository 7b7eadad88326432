/*
 * Drives a printer and a PLC from one screen. The printer is reached over a text socket, the PLC
 * (an S7-1200) through S7.Net, and an Access database through OLE DB and AccessData. Printer
 * replies arrive in Vj2361_ConnectionEventCallBack, which runs on the UI thread and routes each
 * reply by the tag it contains. Several handlers send the next request themselves, so a status
 * reply received while stopped starts the chain GFT → FLT → GWN → WRN → GJN. The _Chay/_Dung pair
 * decides whether status replies only refresh the labels, or also count printed boxes and keep
 * polling through timer1. Each PLC action opens a fresh connection to the address in txtPLC,
 * writing either the cylinder bits or the pulse values stored for the checked box size.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BraroVo.Properties;
using S7.Net;
using EvraRia;
using System.Data.OleDb;
using System.Configuration;

namespace BraroVo
{
    public partial class frmMain : Form
    {
        #region Khai báo
        /// <summary>
        /// The Access file is read from this path, which Program sets from the DuongDanCSDL setting,
        /// and constr is built from it once, when the form is created.
        /// </summary>
        public static string path = @"D:\Database\DuLieuMayIn.accdb";
        public string constr = $@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={path}";
        /// <summary>
        /// Created on the first HienThiListView call and reused after that; that method reopens it
        /// for each read and closes it again afterwards.
        /// </summary>
        OleDbConnection conn = null;
        OleDbCommand cmd = null;
        /// <summary>
        /// Holds the database calls for customer codes, the per-size pulse values and the saved
        /// print counts. It is created in the constructor, before any handler can use it.
        /// </summary>
        AccessData acc = null;
        /// <summary>
        /// Client for the printer. Its ConnectionEventCallBack delivers every reply to
        /// Vj2361_ConnectionEventCallBack, and every command sent through it is a text line ending
        /// in a carriage return.
        /// </summary>
        EvraRia.ClientSocket vj2361;
        public bool _getStatus = false;
        /// <summary>
        /// Set once the first JBL reply has filled cbbCongViec. It blocks later JBL handling, and
        /// the stopped status branch waits for it before showing anything.
        /// </summary>
        public bool _getJoblist = false;
        public bool _getFault = false;
        public bool _getWarning = false;
        /// <summary>
        /// _Chay and _Dung are kept opposite. Running (true/false) makes each status reply add to
        /// the box count and re-arm timer1; stopped (false/true) makes status replies only refresh
        /// the display. The form starts in the stopped state.
        /// </summary>
        public bool _Chay = false;
        public bool _Dung = true;
        /// <summary>
        /// Boxes counted since the last stop. The value is shown in lblSLdain and the status bar,
        /// saved against the selected customer code when DỪNG is pressed, and then reset to 0.
        /// </summary>
        private int soluongDaInthanhcong = 0;
        private int slbandau = 0;
        /// <summary>
        /// Last known values of PLC bits M0.0 and M0.1, set by ReadStatusXiLanh and the cylinder
        /// label clicks. The clicks read these fields to keep at most one cylinder on.
        /// </summary>
        private bool _xilanh1ONOFF = false;
        private bool _xilanh2ONOFF = false;
        /// <summary>
        /// True while the operator is logged in. btnDangNhap_Click flips it, and with it access to
        /// the PLC address box, the customer list and the parameter editor.
        /// </summary>
        public bool dangnhapthanhcong = false;
        bool clickExit = false;
        /// <summary>
        /// Set when a clear-faults or clear-warnings request is sent, so that an ERR reply can say
        /// which request was refused. The ERR handler resets each flag after showing its message.
        /// </summary>
        bool _XoaLoi = false;
        bool _XoaCanhBao = false;
        //Xác định trạng thái máy in (STS)
        string overallState;
        /// <summary>
        /// overallState picks the printer state text. errorState also selects the command that
        /// btnShutdown_Click sends.
        /// </summary>
        string errorState;
        /// <summary>
        /// Offline and Shutdown follow STS overall states 4 and 0 and choose which branch of
        /// btnShutdown_Click runs. State 3 clears both flags.
        /// </summary>
        bool Offline = false;
        bool Shutdown = false;
        bool update = false;
        #endregion
        public frmMain()
        {
            // Shows the SplashScreen on a separate thread with its own message loop and blocks
            // this thread for two seconds. It then aborts the splash thread, which ends that loop
            // before the main form's controls are built.
            Thread demForm = new Thread(new ThreadStart(startForm));
            demForm.Start();
            Thread.Sleep(2000);
            demForm.Abort();

            // The controls must exist before the reply handler is attached, because the handler
            // writes straight into them.
            InitializeComponent();
            vj2361 = new ClientSocket();
            acc = new AccessData();
            // Subscribing last means no reply is handled before the client and the database helper
            // exist. The client itself is started only in frmMain_Load.
            vj2361.ConnectionEventCallBack += Vj2361_ConnectionEventCallBack;
        }
        private void startForm()
        {
           
            Application.Run(new SplashScreen());
        }

        /// <summary>
        /// Only RECEIVEDATA does any work; the start and stop events of the client are ignored.
        /// </summary>
        private void Vj2361_ConnectionEventCallBack(Enum_ConnectionEventClient e, object obj)
        {
            switch(e)
            {
                case Enum_ConnectionEventClient.RECEIVEDATA:
                    // The callback can come from outside the UI thread. Invoke runs the handler on
                    // the thread that owns the form and blocks until it finishes, so every control
                    // is touched from that thread.
                    this.Invoke(new Action(delegate
                    {
                       // A reply is routed by the first tag found anywhere in its text, in the
                       // order JBL, STS, FLT, WRN, JOB, ACK, ERR, so a reply holding two tags goes
                       // only to the earlier branch. Fields are then taken by position after
                       // splitting on '|'.
                       string mess = vj2361.ReceiveString;
                        
                       //Nhận bản tin danh sách công việc
                       if(!_getJoblist && mess.Contains("JBL"))
                        {
                            // For the reply "JBL|3|A|B|C|" the split gives six pieces, the last
                            // one empty. The loop from index 2 to Length-2 adds A, B and C and
                            // leaves out that final piece.
                            string[] words = mess.Split('|');
                            int JobSl = int.Parse(words[1].ToString());//Lấy tổng số job
                            for (int i = 2;i<=words.Length - 2;i++)
                            {
                                cbbCongViec.Items.Add(words[i]);//Tự động thêm vào combobox
                            }
                            // Needs at least one job name in the reply. Selecting index 0 also
                            // raises cbbCongViec_SelectedIndexChanged, which sends its own SLA for
                            // the same job when the client is started.
                            cbbCongViec.SelectedIndex = 0;
                            vj2361.Send("SLA|" + cbbCongViec.SelectedItem.ToString() + "|\r");                       
                            // From here on JBL replies are ignored, and the stopped STS branch is
                            // allowed to run.
                            _getJoblist = true;
                        }                     
                       else if (mess.Contains("STS" )) // Xác định trạng thái máy in
                        {
                                                    
                            // Running branch. After the split, [1] is the overall state, [2] the
                            // error state, [3] the job name, [4] the batch count and [5] the total
                            // count.
                            if (_Chay && !_Dung)
                            {
                                string[] words = mess.Split('|');
                                overallState = words[1].ToString();
                                //In valuestate
                                errorState = words[2].ToString();
                                lblCongViecDangChon.Text = words[3].ToString();
                                lblTotalCount.Text = words[5].ToString();
                                // The boxes counted are by how much the batch count rose from
                                // what is on screen. Example: the label shows "12" and the reply
                                // has "15", so the count goes up by 3. A lower batch count means
                                // the printer began a new batch (a new job starts it at 0), so
                                // all of it counts. The stopped branch keeps the label up to
                                // date, so a restart does not count old boxes.
                                if (words[4].ToString().CompareTo(lblBatchCount.Text) != 0)
                                {
                                    int batch = int.Parse(words[4]), batchCu = int.Parse(lblBatchCount.Text);
                                    soluongDaInthanhcong += batch > batchCu ? batch - batchCu : batch;
                                    lblBatchCount.Text = words[4].ToString();
                                    lblSLdain.Text = $"{soluongDaInthanhcong}";
                                    // No customer code is selected when the printer was already
                                    // running at start-up (state 3 of the stopped branch sets
                                    // _Chay); the code is then left blank.
                                    toolStripStatusLabel1.Text = $"Hiện đang in được {soluongDaInthanhcong} thùng Mã {cbbMaKH.SelectedItem}";
                                    // Re-arms the one-shot 50 ms timer whose tick sends GST. While
                                    // running, each status reply schedules the next request, so
                                    // the screen keeps polling for as long as replies arrive.
                                    timer1.Start();
                                }
                                else
                                {
                                    lblBatchCount.Text = words[4].ToString();
                                    // The timer is re-armed even when the batch count has not
                                    // changed, so polling does not stop between boxes.
                                    timer1.Start();
                                }

                                // Overall states 0 to 4 set the printer label, enable or disable
                                // the action buttons, and update Shutdown/Offline for
                                // btnShutdown_Click. Any other value shows a transmission-error
                                // box and changes nothing else.
                                switch (overallState)
                                {
                                    case "0":
                                        lblTrangthaimayin.Text = "SHUT DOWN";
                                        lblTrangthaimayin.BackColor = Color.FromArgb(205, 68, 68);
                                        btnShutdown.Enabled = true; //BtnShut down từ false đổi sang true
                                        btnChay.Enabled = false;
                                        btnDung.Enabled = false;
                                        Shutdown = true; //Kích hoạt trạng thái Shutdown
                                        Offline = false;
                                        break;
                                    case "1":
                                        lblTrangthaimayin.Text = "STARTING UP";
                                        lblTrangthaimayin.BackColor = Color.Silver;
                                        break;
                                    case "2":
                                        lblTrangthaimayin.Text = "SHUTTING DOWN";
                                        lblTrangthaimayin.BackColor = Color.Silver;
                                        break;
                                    case "3":
                                        lblTrangthaimayin.Text = "RUNNING";
                                        lblTrangthaimayin.BackColor = Color.FromArgb(108, 189, 69);
                                        btnShutdown.Enabled = true;
                                        btnChay.Enabled = true;
                                        btnDung.Enabled = true;
                                        // State 3 is the only state that sets the running flags;
                                        // in this branch they are already set.
                                        _Chay = true;
                                        _Dung = false;
                                        Offline = false;
                                        Shutdown = false;
                                        break;
                                    case "4":
                                        lblTrangthaimayin.Text = "OFFLINE";
                                        lblTrangthaimayin.BackColor = Color.FromArgb(99, 184, 255);
                                        btnShutdown.Enabled = true;
                                        btnChay.Enabled = true;
                                        btnDung.Enabled = true;
                                        Offline = true;
                                        Shutdown = false;
                                        break;
                                    default:
                                        MessageBox.Show("Lỗi đường truyền");
                                        break;
                                }
                                // The error state colours the top status label. Codes other than
                                // 0, 1 or 2 leave the label as it was.
                                switch (errorState)
                                {
                                    case "0":
                                        lblStatus.Text = "TỐT";
                                        lblStatus.BackColor = Color.FromArgb(108, 189, 69);
                                        break;
                                    case "1":
                                        lblStatus.Text = "CẢNH BÁO!";
                                        lblStatus.BackColor = Color.Yellow;
                                        break;
                                    case "2":
                                        lblStatus.Text = "LỖI";
                                        lblStatus.BackColor = Color.FromArgb(205, 68, 68);
                                        break;
                                }
                            }

                            else if (!_Chay && _Dung && _getJoblist)
                            {
                                // Stopped branch, reached only after the job list has arrived. It
                                // copies the printer's counters without counting them, so
                                // lblBatchCount holds the value the next run compares against.
                                string[] words = mess.Split('|');
                                overallState = words[1].ToString();
                                //In valuestate
                                errorState = words[2].ToString();
                                lblCongViecDangChon.Text = words[3].ToString();
                                lblTotalCount.Text = words[5].ToString();
                                lblBatchCount.Text = words[4].ToString();
                                switch (overallState)
                                {
                                    case "0":
                                        lblTrangthaimayin.Text = "SHUT DOWN";
                                        lblTrangthaimayin.BackColor = Color.FromArgb(205, 68, 68);
                                        btnShutdown.Enabled = true; //BtnShut down từ false đổi sang true
                                        btnChay.Enabled = false;
                                        btnDung.Enabled = false;
                                        Shutdown = true; //Kích hoạt trạng thái Shutdown
                                        Offline = false;
                                        break;
                                    case "1":
                                        lblTrangthaimayin.Text = "STARTING UP";
                                        lblTrangthaimayin.BackColor = Color.Silver;
                                        break;
                                    case "2":
                                        lblTrangthaimayin.Text = "SHUTTING DOWN";
                                        lblTrangthaimayin.BackColor = Color.Silver;
                                        break;
                                    case "3":
                                        lblTrangthaimayin.Text = "RUNNING";
                                        lblTrangthaimayin.BackColor = Color.FromArgb(108, 189, 69);
                                        btnShutdown.Enabled = true;
                                        btnChay.Enabled = true;
                                        btnDung.Enabled = true;
                                        // A stopped screen that sees state 3 switches to the
                                        // running flags, so the next status reply goes to the
                                        // counting branch. Nothing is counted in this reply.
                                        _Chay = true;
                                        _Dung = false;
                                        Offline = false;
                                        Shutdown = false;
                                        break;
                                    case "4":
                                        lblTrangthaimayin.Text = "OFFLINE";
                                        lblTrangthaimayin.BackColor = Color.FromArgb(99, 184, 255);
                                        btnShutdown.Enabled = true;
                                        btnChay.Enabled = true;
                                        btnDung.Enabled = true;
                                        Offline = true;
                                        Shutdown = false;
                                        break;
                                    default:
                                        MessageBox.Show("Lỗi đường truyền");
                                        break;
                                }
                                switch (errorState)
                                {
                                    case "0":
                                        lblStatus.Text = "TỐT";
                                        lblStatus.BackColor = Color.FromArgb(108, 189, 69);
                                        break;
                                    case "1":
                                        lblStatus.Text = "CẢNH BÁO!";
                                        lblStatus.BackColor = Color.Yellow;
                                        break;
                                    case "2":
                                        lblStatus.Text = "LỖI";
                                        lblStatus.BackColor = Color.FromArgb(205, 68, 68);
                                        break;
                                }
                                // Asking for faults (GFT) continues the refresh chain. The FLT
                                // handler then asks for warnings, and the WRN handler asks with
                                // GJN.
                                _getStatus = true;
                                if (_getStatus)
                                {
                                    vj2361.Send($"GFT\r");
                                }
                            }
                        }
                       else if(mess.Contains("FLT" ) ) //Xác định fault id
                        {
                            // Fault reply layout: [1] is the count, then one triple per fault from
                            // index 2: id, flag, text. Example "FLT|2|4023|0|A|17|1|B|": the texts
                            // at 4 and 7 are listed as "1. A" and "2. B", and the flags at 3 and 6
                            // read 0 and 1.
                            string[] words = mess.Split('|');
                            int SLLoi = int.Parse(words[1].ToString());
                            string idloiPosition = "";
                            if (SLLoi > 0)
                            {
                                // Only the first fault's id is kept, so the alternative clear text
                                // below depends on that id alone.
                                idloiPosition = words[2].ToString();
                                int delid = int.Parse(words[3].ToString());
                                lblFault.Text = $"ĐANG CÓ {words[1].ToString()} LỖI!";
                                lblFault.BackColor = Color.FromArgb(205, 68, 68);
                                int dem = 1; //biến này chỉ dùng để hiển thị số thứ tự
                                //Lặp 
                                listBox1.Items.Clear();
                                for (int i=4; i<words.Length;i+=3)
                                {
                                    listBox1.Items.Add($"{dem}. {words[i]}");
                                    dem++;
                                    
                                }
                                //Chỉ ra có bao nhiêu lỗi có thể xóa - bao nhiêu lỗi không thể xóa
                                int demXoaLoi = 0; //Biến này dùng để dếm xem có bao nhiêu "1"
                                // A flag of 0 sets the clear text and enables btnXoaLoi; a flag of
                                // 1 is counted. In the example, flag 0 with first id 4023 enables
                                // the button with the 4023 text, then flag 1 makes demXoaLoi 1,
                                // and the block below disables the button again.
                                for(int j=3;j<words.Length;j+=3) // j bắt đầu ở 3 là vì bắt đầu vị trị "0"
                                {
                                    int del = int.Parse(words[j].ToString());
                                    if(del ==1)
                                    {
                                        demXoaLoi++;
                                    }
                                    else
                                    {
                                        if(idloiPosition == "4023")
                                        {
                                            lblXoaLoi.Text = "Lỗi có thể xóa, nhưng phải chỉnh lại áp suất";
                                            lblXoaLoi.BackColor = Color.FromArgb(205, 68, 68);
                                            btnXoaLoi.Enabled = true;
                                        }
                                        else
                                        {
                                            lblXoaLoi.Text = "Các lỗi có thể xóa";
                                            lblXoaLoi.BackColor = Color.FromArgb(205, 68, 68);
                                            btnXoaLoi.Enabled = true;
                                        }

                                    }                                  
                                 }
                                // Any flag of 1 overrides what the loop left: the button is
                                // disabled.
                                if(demXoaLoi>0)
                                {
                                    lblXoaLoi.Text = "Có " + demXoaLoi.ToString() + "lỗi không thể Xóa";
                                    lblXoaLoi.BackColor = Color.FromArgb(205, 68, 68);
                                    btnXoaLoi.Enabled = false;
                                }
                            }
                            else
                            {
                                // With no faults the list and the clear label are emptied.
                                // btnXoaLoi keeps whatever enabled state it already had.
                                lblFault.Text = "KHÔNG CÓ LỖI";
                                lblFault.BackColor = Color.FromArgb(108, 189, 69);
                                listBox1.Items.Clear();
                                lblXoaLoi.Text = "";
                                lblXoaLoi.BackColor = Color.Transparent;
                            }
                            // The flag is set just before the check, so GWN follows every fault
                            // reply, whatever its count.
                            _getFault = true;
                            if (_getFault)
                            {
                                vj2361.Send($"GWN\r");
                            }
                        }
                        else if(mess.Contains("WRN"))
                         {
                        // Warnings use the same triple layout as faults, with no special id. The
                        // results go to listBox2, lblXoaCanhBao and btnXoaCanhBao, with the same
                        // rule that any flag of 1 disables clearing.
                        string[] words = mess.Split('|');
                        int SLLoi = int.Parse(words[1].ToString());
                        string idloiPosition = "";
                        if (SLLoi > 0)
                        {
                            idloiPosition = words[2].ToString();
                            int delid = int.Parse(words[3].ToString());
                            lblWarnning.Text = $"ĐANG CÓ {words[1].ToString()} CẢNH BÁO";
                            lblWarnning.BackColor = Color.Yellow;
                            int dem = 1; //biến này chỉ dùng để hiển thị số thứ tự
                                         //Lặp 
                            listBox2.Items.Clear();
                            for (int i = 4; i < words.Length; i += 3)
                            {
                                listBox2.Items.Add($"{dem}. {words[i]}");
                                dem++;

                            }


                            //Chỉ ra có bao nhiêu lỗi có thể xóa - bao nhiêu lỗi không thể xóa
                            int demXoaLoi = 0; //Biến này dùng để dếm xem có bao nhiêu "1"
                            for (int j = 3; j < words.Length; j += 3) // j bắt đầu ở 3 là vì bắt đầu vị trị "0"
                            {
                                int del = int.Parse(words[j].ToString());
                                if (del == 1)
                                {
                                    demXoaLoi++;
                                }
                                else
                                {
                                    lblXoaCanhBao.Text = $"Các lỗi có thể xóa";
                                    lblXoaCanhBao.BackColor = Color.FromArgb(205, 68, 68);
                                    btnXoaCanhBao.Enabled = true;

                                }
                            }
                            if (demXoaLoi > 0)
                            {
                                lblXoaCanhBao.Text = "Có " + demXoaLoi.ToString() + "lỗi không thể Xóa";
                                lblXoaCanhBao.BackColor = Color.FromArgb(205, 68, 68);
                                btnXoaCanhBao.Enabled = false;
                            }
                        }
                        else
                        {
                            lblWarnning.Text = "KHÔNG CÓ CẢNH BÁO";
                            lblWarnning.BackColor = Color.FromArgb(108, 189, 69);
                            listBox2.Items.Clear();
                            lblXoaCanhBao.Text = "";
                            lblXoaCanhBao.BackColor = Color.Transparent;
                        }
                        // GJN is the last request of the chain that a stopped status reply starts.
                        _getWarning = true;
                        if (_getWarning)
                        {
                            vj2361.Send($"GJN\r");
                        }
                    }

                        
                         else if(mess.Contains("JOB"))
                        {
                            // The job name is taken from index 1 and shown as the selected job.
                            string[] words = mess.Split('|');
                            lblCongViecDangChon.Text = words[1].ToString();
                        }
                        //Kiểm tra có thực hiện được hay không   
                        else if(mess.Contains("ACK"))
                        {                          
                                // Each ACK reply is answered with a status request, so a command
                                // the printer acknowledges is followed by a fresh STS that brings
                                // the screen up to date.
                                vj2361.Send($"GST\r");                                                                                   
                        }
                        else if (mess.Contains("ERR"))
                            
                         {
                            // An ERR while running shows a cannot-print message. The two clear
                            // flags add a message for whichever clear request was pending, and are
                            // then reset.
                            if(_Chay && !_Dung)
                            {
                                MessageBox.Show("Không thể in...");
                            }
                            if(_XoaLoi)
                            {
                                MessageBox.Show("Lỗi không thể xóa","Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                                _XoaLoi = false;
                            }
                            if(_XoaCanhBao)
                            {
                                MessageBox.Show("Cảnh báo không thể xóa", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                _XoaCanhBao = false;
                            }
                            
                         }
                       
                      
                    }));
                    break;
                   
                case Enum_ConnectionEventClient.STARTCLIENT:
                    break;

                case Enum_ConnectionEventClient.STOPCLIENT:
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Đọc trạng thái của xilanh
        /// </summary>
        private void ReadStatusXiLanh()
        {
            //Cập nhật lại trạng thái Xilanh
            this.Invoke(new Action(delegate
            {
                // Opens a new connection to an S7-1200 at rack 0, slot 0, using the address
                // currently in txtPLC, so an address edited after login is used on the next read.
                // If Open fails, nothing changes and no message is shown.
                Plc plcXilanh = new Plc(CpuType.S71200, txtPLC.Text.Trim(), 0, 0);
                if (plcXilanh.Open() == ErrorCode.NoError)
                {
                    // Bits M0.0 and M0.1 are read as the states of cylinders 1 and 2; the label
                    // clicks write the same bits.
                    bool xilanh1ONOFF = Convert.ToBoolean(plcXilanh.Read("M0.0"));
                    bool xilanh2ONOFF = Convert.ToBoolean(plcXilanh.Read("M0.1"));
                    if (xilanh1ONOFF == true)
                    {
                        _xilanh1ONOFF = true;
                        // Close is called in each branch, so the connection is closed after the
                        // reads whatever values they returned.
                        plcXilanh.Close();
                        lblXilanh1.BackColor = Color.FromArgb(108, 189, 69);
                        lblXilanh1.Text = "Đang bật Xilanh 1";
                    }
                    else
                    {
                        _xilanh1ONOFF = false;
                        plcXilanh.Close();
                        lblXilanh1.BackColor = Color.DimGray;
                        lblXilanh1.Text = "Xilanh 1\n(đang tắt)";

                    }
                    if (xilanh2ONOFF == true)
                    {
                        _xilanh2ONOFF = true;
                        plcXilanh.Close();
                        lblXilanh2.BackColor = Color.FromArgb(108, 189, 69);
                        lblXilanh2.Text = "Đang bật Xilanh 2";
                    }
                    else
                    {
                        _xilanh2ONOFF = false;
                        plcXilanh.Close();
                        lblXilanh2.BackColor = Color.DimGray;
                        lblXilanh2.Text = "Xilanh 2\n(đang tắt)";

                    }
                }
            }));
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Printer address comes from the DiaChiMayIn setting and the port is fixed here. GJL is
            // sent straight after StartClient, so it assumes the connection is up by then.
            vj2361.ip = ConfigurationManager.AppSettings["DiaChiMayIn"];
            vj2361.port =3002;
            vj2361.StartClient();
            vj2361.Send("GJL\r"); //Kết nối xong là sẽ gửi GetJobList
            // Turns the cylinder labels into circles before they are first coloured.
            ovalLabel();
            // The PLC address must be in txtPLC before ReadStatusXiLanh and setupThongSoPLC run,
            // because both build their connection from it.
            txtPLC.Text = ConfigurationManager.AppSettings["DiaChiPLC"];
            taiMaKH();
            ReadStatusXiLanh();
            // radVua is checked in the designer before its CheckedChanged handler is attached, so
            // no event has pushed the starting values. This call writes the "Nhỏ vừa" pulse values
            // to the PLC at start-up.
            setupThongSoPLC();
            HienThiListView();
        }
        /// <summary>
        /// Load mã KH
        /// </summary>
        private void taiMaKH()
        {
            // Appends every code from the database without clearing first; a reload must clear the
            // list beforehand, as cbbMaKH_Click does.
            foreach(string s in acc.laymaKH())
            {
                cbbMaKH.Items.Add(s);
            }
        }
        /// <summary>
        /// Hiển thị thông số lên ListView
        /// </summary>
        private void HienThiListView()
        {
            // Invoke runs the read on the UI thread, which owns lvThongSoPLC.
            this.Invoke(new Action(delegate
            {

             
                try // Nếu lỗi
                {
                    // The shared connection is created once and opened again on each call if it is
                    // closed; it is closed again after the read.
                    if (conn == null)
                        conn = new OleDbConnection(constr);
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    cmd = new OleDbCommand();
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from ThongSoPLC";
                    cmd.Connection = conn;
                    OleDbDataReader dr = cmd.ExecuteReader(); // Lấy toàn bộ dữ liệu trong bảng (Select ALL)
                    lvThongSoPLC.Items.Clear(); // Xóa hết dữ liệu trong Listview
                    while (dr.Read())
                    {
                        //Lưu giá trị bảng vào biến tạm
                        string tenthung = dr.GetString(1);
                        // Columns 1 to 3 are read with GetString, so they must hold text; column 0
                        // is not shown. Each row becomes size name, width and delay in the three
                        // list columns.
                        string Width = dr.GetString(2);
                        string Delay = dr.GetString(3);
                        ListViewItem li = new ListViewItem(tenthung); // Thiết lập phần tử đầu tiên cho dòng
                        li.SubItems.Add(Width);
                        li.SubItems.Add(Delay);
                        lvThongSoPLC.Items.Add(li);
                    }
                    dr.Close();
                    conn.Close();
                }
                catch (Exception ex) //Nếu có lỗi thì hiển thị ra màn hình
                {
                    // The list was cleared before reading, so after an error it can be left partly
                    // filled.
                    conn?.Close(); // đóng cả reader
                    MessageBox.Show("Đã xảy ra lỗi: " + ex.Message);
                }
            }));
        }
        private void loadMaKH()
        {
           
        }
        /// <summary>
        /// Thiết kế hình tròn cho label Xilanh
        /// </summary>
        private void ovalLabel()
        {
            //Xilanh 1
            System.Drawing.Drawing2D.GraphicsPath GP = new System.Drawing.Drawing2D.GraphicsPath();
            // The chained assignment sets Height and then Width to 170, and the ellipse is 170 by
            // 170. Each label becomes a 170-pixel circle whose Region clips both drawing and
            // clicks, replacing the designer's 210×115 size.
            GP.AddEllipse(0, 0, lblXilanh1.Width = lblXilanh1.Height = 170, 170);
            lblXilanh1.Region = new System.Drawing.Region(GP);
            //Xilanh 2
            System.Drawing.Drawing2D.GraphicsPath GP2 = new System.Drawing.Drawing2D.GraphicsPath();
            GP2.AddEllipse(0, 0, lblXilanh2.Width = lblXilanh2.Height = 170, 170);
            lblXilanh2.Region = new System.Drawing.Region(GP2);
        }

        private void btnXacNhan_Click(object sender, EventArgs e)
        {
           
        }

        private void btnLichSuIn_Click(object sender, EventArgs e)
        {
            // Shown modally and disposed once it closes.
            frmLichSuIn f = new frmLichSuIn();
            
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Cylinder 1 can be turned on only when both cylinders are off, and turned off only while
        /// cylinder 2 is off. When cylinder 2 is on, a click does nothing. The decision uses the
        /// stored fields, not a fresh PLC read.
        /// </summary>
        private void lblXilanh1_Click(object sender, EventArgs e)
        {
            Plc plcXilanh = new Plc(CpuType.S71200, txtPLC.Text.Trim(), 0, 0);
            if (_xilanh1ONOFF == false && _xilanh2ONOFF == false)
            {
                if (plcXilanh.Open() == ErrorCode.NoError)
                {
                    plcXilanh.Write("M0.0", 1);
                    _xilanh1ONOFF = true;
                    plcXilanh.Close();
                    lblXilanh1.BackColor = Color.FromArgb(108, 189, 69);
                    lblXilanh1.Text = "Đang bật Xilanh 1";
                }
                else
                {
                    MessageBox.Show("Lỗi kết nối PLC");
                }
            }
            else if (_xilanh1ONOFF == true && _xilanh2ONOFF == false)
            {
                if (plcXilanh.Open() == ErrorCode.NoError)
                {
                    plcXilanh.Write("M0.0", 0);
                    _xilanh1ONOFF = false;
                    plcXilanh.Close();
                    lblXilanh1.BackColor = Color.DimGray;
                    lblXilanh1.Text = "Xilanh 1\n(đang tắt)";
                    // With both cylinders now off, the reset handler goes on to write M0.3 to the
                    // PLC.
                    btnResetAlarm.PerformClick();
                }
                else
                {
                    MessageBox.Show("Lỗi kết nối PLC");
                }
            }
        }

        /// <summary>
        /// Mirror of lblXilanh1_Click for bit M0.1. Cylinder 2 is switched only while cylinder 1 is
        /// off.
        /// </summary>
        private void lblXilanh2_Click(object sender, EventArgs e)
        {
            Plc plcXilanh = new Plc(CpuType.S71200, txtPLC.Text.Trim(), 0, 0);
            if (_xilanh2ONOFF == false && _xilanh1ONOFF == false)
            {
                if (plcXilanh.Open() == ErrorCode.NoError)
                {
                    plcXilanh.Write("M0.1", 1);
                    _xilanh2ONOFF = true;
                    plcXilanh.Close();
                    lblXilanh2.BackColor = Color.FromArgb(108, 189, 69);
                    lblXilanh2.Text = "Đang bật Xilanh 2";
                }
                else
                {
                    MessageBox.Show("Lỗi kết nối PLC");
                }
            }
            else if (_xilanh2ONOFF == true && _xilanh1ONOFF == false)
            {
                if (plcXilanh.Open() == ErrorCode.NoError)
                {
                    plcXilanh.Write("M0.1", 0);
                    _xilanh2ONOFF = false;
                    plcXilanh.Close();
                    lblXilanh2.BackColor = Color.DimGray;
                    lblXilanh2.Text = "Xilanh 2\n(đang tắt)";
                    btnResetAlarm.PerformClick();
                }
                else
                {
                    MessageBox.Show("Lỗi kết nối PLC");
                }
            }
        }

        private void btnOK1_Click(object sender, EventArgs e)
        {

        }

        private void btnOK2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rereads the cylinder bits, then asks for status. The reply is handled by the running or
        /// the stopped STS branch, depending on the flags.
        /// </summary>
        private void btnCapnhat_Click(object sender, EventArgs e)
        {
            ReadStatusXiLanh();
            if (vj2361.Started)
            {
                update = true;
                vj2361.Send($"GST\r");
            }
        }

        private void btnDangNhap_Click(object sender, EventArgs e)
        {
            if (dangnhapthanhcong == false)
            {
                frmDangNhap f = new frmDangNhap();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The empty check runs on the raw text. The comparison with the TenDangNhap
                    // and MatKhau settings uses trimmed text, so input of only spaces passes the
                    // first check and is then compared as empty.
                    if (!string.IsNullOrEmpty(f.txtTenDangNhap.Text) && !string.IsNullOrEmpty(f.txtMatKhau.Text))
                    {
                        if (f.txtTenDangNhap.Text.Trim() == ConfigurationManager.AppSettings["TenDangNhap"] && f.txtMatKhau.Text.Trim() == ConfigurationManager.AppSettings["MatKhau"])
                        {
                            // A successful login makes the PLC address box, the customer list
                            // button and the parameter editor usable.
                            txtPLC.Visible = true;
                            txtPLC.Enabled = true;
                            dangnhapthanhcong = true;
                            this.btnDSKhachHang.Enabled = true;
                            this.grpUpdateThongSoPlc.Enabled = true;
                        }
                        else
                        {
                            MessageBox.Show("Sai tên đăng nhập hoặc mật khẩu");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Không được để trống tên đăng nhập và mật khẩu");
                    }
                }
                f.Dispose();
            }
            else
            {
                // A click while logged in logs out and locks the same controls again.
                txtPLC.Visible = false;
                txtPLC.Enabled = false;
                dangnhapthanhcong = false;
                this.btnDSKhachHang.Enabled = false;
                this.grpUpdateThongSoPlc.Enabled = false;
            }
        }

        private void btnDung_Click(object sender, EventArgs e)
        {
           
                if(vj2361.Started)
            {
               
                // The flags switch to stopped before HLD is sent. The status reply that follows
                // the ACK is then handled by the stopped branch, which updates lblBatchCount
                // without counting.
                _Dung = true;
                _Chay = false;
                cbbCongViec.Enabled = true;
                cbbMaKH.Enabled = true;
                vj2361.Send($"PML|HLD|\r");
                // The count is saved only when a customer code is selected. It is reset to 0 in
                // either case.
                if(cbbMaKH.SelectedIndex != -1)
                acc.ThemMoiDuLieu(cbbMaKH.SelectedItem.ToString(), soluongDaInthanhcong);
                soluongDaInthanhcong = 0;
                lblSLdain.Text = $"{soluongDaInthanhcong}";
                toolStripStatusLabel1.Text = "...";
                lblMaKH.Text = "";
            }
        }

        private void btnChay_Click(object sender, EventArgs e)
        {
                if (vj2361.Started)
            {
                // A run needs a customer code. The job and code boxes stay locked until DỪNG, so
                // the count saved at the stop belongs to the code shown.
                if(cbbMaKH.SelectedIndex != -1)
                {  
                _Chay = true;
                _Dung = false;
                cbbCongViec.Enabled = false;
                cbbMaKH.Enabled = false;
                lblMaKH.Text = "thùng Mã " + cbbMaKH.SelectedItem.ToString();
                vj2361.Send($"PML|STA|\r");

                }
                else
                {
                    MessageBox.Show("Chưa chọn Mã Khách Hàng", "Cảnh báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
                   
        }     

        private void btnResetAlarm_Click(object sender, EventArgs e)
        {
            // M0.3 is written only when both cylinders are off. Otherwise the call opens and
            // closes the PLC and does nothing else.
            Plc plcXilanh = new Plc(CpuType.S71200, txtPLC.Text.Trim(), 0, 0);
            if (plcXilanh.Open() == ErrorCode.NoError)
            {
                if (_xilanh1ONOFF == false && _xilanh2ONOFF == false)
                {
                    plcXilanh.Write("M0.3", 1);
                    lblXilanh1.BackColor = Color.DimGray;
                    lblXilanh1.Text = "Xilanh 1\n(đang tắt)";
                    lblXilanh2.BackColor = Color.DimGray;
                    lblXilanh2.Text = "Xilanh 2\n(đang tắt)";
                }
                plcXilanh.Close();
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Also runs when btnThoat_Click calls Application.Exit, so the printer client is
            // stopped on every close of this form.
            if (vj2361.Started)
                vj2361.StopClient();
        }



        private void btnXoaCanhBao_Click(object sender, EventArgs e)
        {                      
                  if(vj2361.Started)
            {
                // Marked so an ERR reply can report that the warnings were not cleared.
                _XoaCanhBao = true;
                vj2361.Send("CAW\r");
            }
        }

        private void timerCanhBaoLoi_Tick(object sender, EventArgs e)
        {
     

        }

        private void timerCheckStateXiLanh_Tick(object sender, EventArgs e)
        {
            // Reads once and stops itself, so each Start gives a single read after the 2000 ms
            // interval.
            ReadStatusXiLanh();
            timerCheckStateXiLanh.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot timer: stopping it first means one GST per Start. The running STS branch
            // starts it again.
            timer1.Stop();
            vj2361.Send("GST\r");
        }

        private void cbbMaKH_SelectedIndexChanged(object sender, EventArgs e)
        {        
            if(cbbMaKH.SelectedIndex != -1)
            {
            // Sends the selected code as all five text fields of the JDA command, then shows it
            // next to the printed count.
            vj2361.Send($"JDA|TEXT1=" + cbbMaKH.SelectedItem.ToString() + "|TEXT2=" + cbbMaKH.SelectedItem.ToString() + "|TEXT3=" + cbbMaKH.SelectedItem.ToString() + "|TEXT4=" + cbbMaKH.SelectedItem.ToString() + "|TEXT5=" + cbbMaKH.SelectedItem.ToString() + "|\r");
            lblMaKH.Text = "thùng Mã " + cbbMaKH.SelectedItem.ToString();
            }
            else
            {
                MessageBox.Show("Chưa chọn mã khách hàng");
            }
        }

        private void cbbMaKH_Click(object sender, EventArgs e)
        {
            // Reloads the codes from the database on each click, so codes added through
            // DSKhachHang appear without a restart.
            cbbMaKH.Items.Clear();
            taiMaKH();
        }

        private void btnDSKhachHang_Click(object sender, EventArgs e)
        {
            // Customer list editor, shown modally. Its button is enabled only while logged in.
            DSKhachHang f = new DSKhachHang();
            f.ShowDialog();
            f.Dispose();
        }

        /// <summary>
        /// Reads width and delay for the checked box size and writes them to the PLC: width to MD50
        /// and delay to MD5, as 32-bit values. btnXacNhan_Click_1 saves only whole numbers, so
        /// int.Parse can read them.
        /// </summary>
        private void setupThongSoPLC()
        {
            // The checked radio picks the size name passed to laythongsoPLC. Each branch reads
            // both values, opens a fresh PLC connection from txtPLC and writes them. The status
            // bar shows the values even when the PLC could not be reached.
            this.Invoke(new Action(delegate{ 
            //Thông số nhỏ nhất
            if (radNho.Checked)
            {
                string WidthPulse = acc.laythongsoPLC("WidthPulse", "Nhỏ nhất");
                string DelayPulse = acc.laythongsoPLC("DelayPulse", "Nhỏ nhất");
                Plc plcWD = new Plc(CpuType.S71200, txtPLC.Text, 0, 0);
                if (plcWD.Open() == ErrorCode.NoError)
                {
                    plcWD.Write("MD50", int.Parse(WidthPulse));
                    plcWD.Write("MD5", int.Parse(DelayPulse));
                    plcWD.Close();
                }
                else
                {
                    MessageBox.Show("Lỗi kết nối PLC");
                }
                toolStripStatusLabel2.Text = $"Thông số đang chọn Width Pulse={WidthPulse}, Delay Pulse={DelayPulse}";
            }
            //Thông số nhỏ vừa
            else if (radVua.Checked)
            {
                string WidthPulse = acc.laythongsoPLC("WidthPulse", "Nhỏ vừa");
                string DelayPulse = acc.laythongsoPLC("DelayPulse", "Nhỏ vừa");
                Plc plcWD = new Plc(CpuType.S71200, txtPLC.Text, 0, 0);
                if (plcWD.Open() == ErrorCode.NoError)
                {
                    plcWD.Write("MD50", int.Parse(WidthPulse));
                    plcWD.Write("MD5", int.Parse(DelayPulse));
                    plcWD.Close();
                }
                else
                {
                    MessageBox.Show("Lỗi kết nối PLC");
                }
                toolStripStatusLabel2.Text = $"Thông số đang chọn Width Pulse={WidthPulse}, Delay Pulse={DelayPulse}";
            }
            //Thông số vừa
            else if (radVuaVua.Checked)
            {
                string WidthPulse = acc.laythongsoPLC("WidthPulse", "Vừa");
                string DelayPulse = acc.laythongsoPLC("DelayPulse", "Vừa");
                Plc plcWD = new Plc(CpuType.S71200, txtPLC.Text, 0, 0);
                if (plcWD.Open() == ErrorCode.NoError)
                {
                    plcWD.Write("MD50", int.Parse(WidthPulse));
                    plcWD.Write("MD5", int.Parse(DelayPulse));
                    plcWD.Close();
                }
                else
                {
                    MessageBox.Show("Lỗi kết nối PLC");
                }
                toolStripStatusLabel2.Text = $"Thông số đang chọn Width Pulse={WidthPulse}, Delay Pulse={DelayPulse}";
            }
            //Thông số to
            else if (radTo.Checked)
            {
                string WidthPulse = acc.laythongsoPLC("WidthPulse", "To");
                string DelayPulse = acc.laythongsoPLC("DelayPulse", "To");
                Plc plcWD = new Plc(CpuType.S71200, txtPLC.Text, 0, 0);
                if (plcWD.Open() == ErrorCode.NoError)
                {
                    plcWD.Write("MD50", int.Parse(WidthPulse));
                    plcWD.Write("MD5", int.Parse(DelayPulse));
                    plcWD.Close();
                }
                else
                {
                    MessageBox.Show("Lỗi kết nối PLC");
                }
                    toolStripStatusLabel2.Text = $"Thông số đang chọn Width Pulse={WidthPulse}, Delay Pulse={DelayPulse}";
                }
            }));
        }
        /// <summary>
        /// A change of selection raises CheckedChanged on both the radio that clears and the one
        /// that sets, so setupThongSoPLC can run twice for one click. Each run writes the values of
        /// whichever radio is checked at that moment.
        /// </summary>
        private void radNho_CheckedChanged(object sender, EventArgs e)
        {
            setupThongSoPLC();
        }

        private void radVua_CheckedChanged(object sender, EventArgs e)
        {
            setupThongSoPLC();
        }

        private void radVuaVua_CheckedChanged(object sender, EventArgs e)
        {
            setupThongSoPLC();
        }

        private void radTo_CheckedChanged(object sender, EventArgs e)
        {
            setupThongSoPLC();
        }

        /// <summary>
        /// Only whole numbers are saved, because setupThongSoPLC parses them; anything else is
        /// refused with a message and left in the inputs. The new values reach the PLC only if the
        /// database update reports success (successcmd == 1). Whole numbers are cleared from the
        /// inputs whether the update succeeds or not.
        /// </summary>
        private void btnXacNhan_Click_1(object sender, EventArgs e)
        {
            // The values are only checked here; the trimmed text itself is what updatethongsoPLC
            // receives.
            if (!int.TryParse(txtWidth.Text.Trim(), out _) || !int.TryParse(txtDelay.Text.Trim(), out _))
            {
                MessageBox.Show("WidthPulse và DelayPulse phải là số nguyên");
                return;
            }
            //Update thông số Nhỏ nhất, update thông số thì phải vào hàm setupThongSoPLC() để xác nhận
            if (radNho.Checked)
            {
               acc.updatethongsoPLC(txtWidth.Text.Trim(), txtDelay.Text.Trim(),"Nhỏ nhất");
                if (acc.successcmd == 1)
                {
                    // The list view is refreshed from the table before the PLC write, so both show
                    // the values just saved.
                    HienThiListView();
                    setupThongSoPLC();
                }
                txtWidth.Clear();
                txtDelay.Clear();
            }
            //Thông số Nhỏ Vừa
            else if (radVua.Checked)
            {
                acc.updatethongsoPLC(txtWidth.Text.Trim(), txtDelay.Text.Trim(), "Nhỏ vừa");
                if (acc.successcmd == 1)
                {
                    HienThiListView();
                    setupThongSoPLC();
                }
                txtWidth.Clear();
                txtDelay.Clear();
            }
            //Thông số vừa vừa
            else if (radVuaVua.Checked)
            {
                acc.updatethongsoPLC(txtWidth.Text.Trim(), txtDelay.Text.Trim(), "Vừa");
                if (acc.successcmd == 1)
                {
                    HienThiListView();
                    setupThongSoPLC();
                }
                txtWidth.Clear();
                txtDelay.Clear();
            }
            //Thông số To
            else if (radTo.Checked)
            {
                acc.updatethongsoPLC(txtWidth.Text.Trim(), txtDelay.Text.Trim(), "To");
                if (acc.successcmd == 1)
                {
                    HienThiListView();
                    setupThongSoPLC();
                }
                txtWidth.Clear();
                txtDelay.Clear();
            }
        }

        private void txtDelay_KeyDown(object sender, KeyEventArgs e)
        {
                 // Enter in the delay box submits both values and moves focus back to the width
                 // box for the next entry.
                 if(e.KeyCode == Keys.Return)
            {
                btnXacNhan.PerformClick();
                txtWidth.Focus();
            }
        }

        private void btnXoaLoi_Click(object sender, EventArgs e)
        {
            if (vj2361.Started)
            {
                // Marked so an ERR reply can report that the faults were not cleared.
                _XoaLoi = true;
                vj2361.Send("CAF\r");
            }
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            // The form has no control box and no border, so this button is the way to close it.
            // Application.Exit raises FormClosing, which stops the printer client.
            if(MessageBox.Show("Chắc chắn THOÁT?","Cảnh báo",MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Application.Exit();
                Thread.Sleep(20);

            }
        }

        private void cbbCongViec_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(vj2361.Started)
            {
                // Also fires when the job list arrives and index 0 is selected. Each selection
                // sends SLA with the job name.
                vj2361.Send("SLA|" + cbbCongViec.SelectedItem.ToString() + "|\r");
            }
        }

        private void btnShutdown_Click(object sender, EventArgs e)
        {
            // The command depends on the last STS. Shutdown (state 0) sends SST|1 when errorState
            // is "2", otherwise PML|PRE. Offline (state 4) sends SST|2 or PML|STP. While running
            // (state 3) neither flag is set, so nothing is sent.
            if (vj2361.Started)
            {
                if (Shutdown ==true)
                {
                    if (errorState == "2") //Hệ thống yêu cầu nếu có cảnh báo thì nhấn Xóalỗi (CAF)
                    {
                        vj2361.Send("SST|1|\r");  // 1: Bật máy in
                        Shutdown = false; 
                    }
                    else
                    {
                        vj2361.Send("PML|PRE|\r"); //Tiền in
                        Shutdown = false;
                      
                    }
                }
                else if (Offline == true)
                {
                    if (errorState == "2") //Hệ thống yêu cầu nếu có cảnh báo thì nhấn Xóalỗi (CAF)
                    {
                        vj2361.Send("SST|2|\r");  //2: Tắt máy in
                        // The stopped flags make the following status replies refresh the labels
                        // without counting.
                        _Chay = false;
                        _Dung = true;
                        Offline = false;
                    }
                    else
                    {
                        vj2361.Send("PML|STP|\r");
                        _Chay = false;
                        _Dung = true;
                        Offline = false;
                       
                    }
                }
            }
        }
    }
}
