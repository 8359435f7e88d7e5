namespace BrowserClientService
{
    partial class frmLoginServer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginServer));
            this.tp_Function = new System.Windows.Forms.TabControl();
            this.tab_login = new System.Windows.Forms.TabPage();
            this.cb_Remember = new System.Windows.Forms.CheckBox();
            this.btn_lg_login = new System.Windows.Forms.Button();
            this.btn_lg_Reg = new System.Windows.Forms.Button();
            this.txt_lg_Pwd = new System.Windows.Forms.TextBox();
            this.txt_lg_UserName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tab_reg = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_reg_Recommend = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_reg_QQ = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_reg_Email = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_reg_PwdAgain = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_reg_Register = new System.Windows.Forms.Button();
            this.txt_reg_Pwd = new System.Windows.Forms.TextBox();
            this.txt_reg_UserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tab_recharge = new System.Windows.Forms.TabPage();
            this.btn_rec_Recharge = new System.Windows.Forms.Button();
            this.btn_rec_Buy = new System.Windows.Forms.Button();
            this.txt_rec_CardPwd = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_rec_CardNum = new System.Windows.Forms.TextBox();
            this.txt_rec_UserName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tab_update = new System.Windows.Forms.TabPage();
            this.btn_up_Update = new System.Windows.Forms.Button();
            this.txt_up_PwdNewAgain = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_up_PwdNew = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_up_Pwd = new System.Windows.Forms.TextBox();
            this.txt_up_UserName = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tab_find = new System.Windows.Forms.TabPage();
            this.pnl_Result = new System.Windows.Forms.Panel();
            this.btn_Copy = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_FindPwd = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.wb_SmallAD = new System.Windows.Forms.WebBrowser();
            this.btn_FindPwd = new System.Windows.Forms.Button();
            this.txt_fd_Email = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_fd_UserName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.pic_Banner = new System.Windows.Forms.PictureBox();
            this.gb_Container = new System.Windows.Forms.GroupBox();
            this.wb_Notice = new System.Windows.Forms.WebBrowser();
            this.btn_Help = new System.Windows.Forms.Button();
            this.btn_Buy = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.tmrLocalCheck = new System.Windows.Forms.Timer(this.components);
            this.btnFeedback = new System.Windows.Forms.Button();
            this.clientHelper1 = new ClientHelper();
            this.tp_Function.SuspendLayout();
            this.tab_login.SuspendLayout();
            this.tab_reg.SuspendLayout();
            this.tab_recharge.SuspendLayout();
            this.tab_update.SuspendLayout();
            this.tab_find.SuspendLayout();
            this.pnl_Result.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Banner)).BeginInit();
            this.gb_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // tp_Function
            // 
            this.tp_Function.Controls.Add(this.tab_login);
            this.tp_Function.Controls.Add(this.tab_reg);
            this.tp_Function.Controls.Add(this.tab_recharge);
            this.tp_Function.Controls.Add(this.tab_update);
            this.tp_Function.Controls.Add(this.tab_find);
            this.tp_Function.Location = new System.Drawing.Point(339, 65);
            this.tp_Function.Name = "tp_Function";
            this.tp_Function.SelectedIndex = 0;
            this.tp_Function.Size = new System.Drawing.Size(308, 214);
            this.tp_Function.TabIndex = 0;
            this.tp_Function.SelectedIndexChanged += new System.EventHandler(this.tp_Function_SelectedIndexChanged);
            // 
            // tab_login
            // 
            this.tab_login.Controls.Add(this.cb_Remember);
            this.tab_login.Controls.Add(this.btn_lg_login);
            this.tab_login.Controls.Add(this.btn_lg_Reg);
            this.tab_login.Controls.Add(this.txt_lg_Pwd);
            this.tab_login.Controls.Add(this.txt_lg_UserName);
            this.tab_login.Controls.Add(this.label2);
            this.tab_login.Controls.Add(this.label1);
            this.tab_login.Location = new System.Drawing.Point(4, 21);
            this.tab_login.Name = "tab_login";
            this.tab_login.Padding = new System.Windows.Forms.Padding(3);
            this.tab_login.Size = new System.Drawing.Size(300, 189);
            this.tab_login.TabIndex = 0;
            this.tab_login.Text = "用户登陆";
            this.tab_login.UseVisualStyleBackColor = true;
            // 
            // cb_Remember
            // 
            this.cb_Remember.AutoSize = true;
            this.cb_Remember.Location = new System.Drawing.Point(145, 109);
            this.cb_Remember.Name = "cb_Remember";
            this.cb_Remember.Size = new System.Drawing.Size(120, 16);
            this.cb_Remember.TabIndex = 3;
            this.cb_Remember.Text = "记住用户名及密码";
            this.cb_Remember.UseVisualStyleBackColor = true;
            // 
            // btn_lg_login
            // 
            this.btn_lg_login.Location = new System.Drawing.Point(166, 144);
            this.btn_lg_login.Name = "btn_lg_login";
            this.btn_lg_login.Size = new System.Drawing.Size(80, 23);
            this.btn_lg_login.TabIndex = 4;
            this.btn_lg_login.Text = "登 陆(&L)";
            this.btn_lg_login.UseVisualStyleBackColor = true;
            this.btn_lg_login.Click += new System.EventHandler(this.btn_lg_login_Click);
            // 
            // btn_lg_Reg
            // 
            this.btn_lg_Reg.Location = new System.Drawing.Point(59, 144);
            this.btn_lg_Reg.Name = "btn_lg_Reg";
            this.btn_lg_Reg.Size = new System.Drawing.Size(80, 23);
            this.btn_lg_Reg.TabIndex = 5;
            this.btn_lg_Reg.Text = "用户注册(&R)";
            this.btn_lg_Reg.UseVisualStyleBackColor = true;
            this.btn_lg_Reg.Click += new System.EventHandler(this.btn_lg_Reg_Click);
            // 
            // txt_lg_Pwd
            // 
            this.txt_lg_Pwd.Location = new System.Drawing.Point(92, 79);
            this.txt_lg_Pwd.MaxLength = 100;
            this.txt_lg_Pwd.Name = "txt_lg_Pwd";
            this.txt_lg_Pwd.Size = new System.Drawing.Size(176, 21);
            this.txt_lg_Pwd.TabIndex = 2;
            this.txt_lg_Pwd.UseSystemPasswordChar = true;
            // 
            // txt_lg_UserName
            // 
            this.txt_lg_UserName.Location = new System.Drawing.Point(92, 29);
            this.txt_lg_UserName.MaxLength = 100;
            this.txt_lg_UserName.Name = "txt_lg_UserName";
            this.txt_lg_UserName.Size = new System.Drawing.Size(176, 21);
            this.txt_lg_UserName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(50, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "密 码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "辅助账号";
            // 
            // tab_reg
            // 
            this.tab_reg.Controls.Add(this.label26);
            this.tab_reg.Controls.Add(this.label25);
            this.tab_reg.Controls.Add(this.label24);
            this.tab_reg.Controls.Add(this.label23);
            this.tab_reg.Controls.Add(this.label22);
            this.tab_reg.Controls.Add(this.txt_reg_Recommend);
            this.tab_reg.Controls.Add(this.label21);
            this.tab_reg.Controls.Add(this.label20);
            this.tab_reg.Controls.Add(this.txt_reg_QQ);
            this.tab_reg.Controls.Add(this.label5);
            this.tab_reg.Controls.Add(this.label8);
            this.tab_reg.Controls.Add(this.txt_reg_Email);
            this.tab_reg.Controls.Add(this.label7);
            this.tab_reg.Controls.Add(this.txt_reg_PwdAgain);
            this.tab_reg.Controls.Add(this.label6);
            this.tab_reg.Controls.Add(this.btn_reg_Register);
            this.tab_reg.Controls.Add(this.txt_reg_Pwd);
            this.tab_reg.Controls.Add(this.txt_reg_UserName);
            this.tab_reg.Controls.Add(this.label3);
            this.tab_reg.Controls.Add(this.label4);
            this.tab_reg.Location = new System.Drawing.Point(4, 21);
            this.tab_reg.Name = "tab_reg";
            this.tab_reg.Padding = new System.Windows.Forms.Padding(3);
            this.tab_reg.Size = new System.Drawing.Size(300, 189);
            this.tab_reg.TabIndex = 1;
            this.tab_reg.Text = "注册账号";
            this.tab_reg.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(260, 123);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 12);
            this.label26.TabIndex = 27;
            this.label26.Text = "(*)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(260, 97);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(23, 12);
            this.label25.TabIndex = 26;
            this.label25.Text = "(*)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(260, 70);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 12);
            this.label24.TabIndex = 25;
            this.label24.Text = "(*)";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(260, 43);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(23, 12);
            this.label23.TabIndex = 24;
            this.label23.Text = "(*)";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(260, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(23, 12);
            this.label22.TabIndex = 23;
            this.label22.Text = "(*)";
            // 
            // txt_reg_Recommend
            // 
            this.txt_reg_Recommend.Location = new System.Drawing.Point(86, 147);
            this.txt_reg_Recommend.MaxLength = 100;
            this.txt_reg_Recommend.Name = "txt_reg_Recommend";
            this.txt_reg_Recommend.Size = new System.Drawing.Size(69, 21);
            this.txt_reg_Recommend.TabIndex = 6;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(153, 152);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 22;
            this.label21.Text = "(选填)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(15, 152);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 20;
            this.label20.Text = "推荐人账号";
            // 
            // txt_reg_QQ
            // 
            this.txt_reg_QQ.Location = new System.Drawing.Point(86, 120);
            this.txt_reg_QQ.MaxLength = 100;
            this.txt_reg_QQ.Name = "txt_reg_QQ";
            this.txt_reg_QQ.Size = new System.Drawing.Size(174, 21);
            this.txt_reg_QQ.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "联系QQ号";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(0, 174);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(281, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "邮箱和QQ可找回密码；充值时推荐人可获得时长奖励";
            // 
            // txt_reg_Email
            // 
            this.txt_reg_Email.Location = new System.Drawing.Point(86, 94);
            this.txt_reg_Email.MaxLength = 100;
            this.txt_reg_Email.Name = "txt_reg_Email";
            this.txt_reg_Email.Size = new System.Drawing.Size(174, 21);
            this.txt_reg_Email.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 97);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "联系邮箱";
            // 
            // txt_reg_PwdAgain
            // 
            this.txt_reg_PwdAgain.Location = new System.Drawing.Point(86, 67);
            this.txt_reg_PwdAgain.MaxLength = 100;
            this.txt_reg_PwdAgain.Name = "txt_reg_PwdAgain";
            this.txt_reg_PwdAgain.Size = new System.Drawing.Size(174, 21);
            this.txt_reg_PwdAgain.TabIndex = 3;
            this.txt_reg_PwdAgain.UseSystemPasswordChar = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(27, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "确认密码";
            // 
            // btn_reg_Register
            // 
            this.btn_reg_Register.Location = new System.Drawing.Point(195, 147);
            this.btn_reg_Register.Name = "btn_reg_Register";
            this.btn_reg_Register.Size = new System.Drawing.Size(65, 23);
            this.btn_reg_Register.TabIndex = 7;
            this.btn_reg_Register.Text = "会员注册";
            this.btn_reg_Register.UseVisualStyleBackColor = true;
            this.btn_reg_Register.Click += new System.EventHandler(this.btn_reg_Register_Click);
            // 
            // txt_reg_Pwd
            // 
            this.txt_reg_Pwd.Location = new System.Drawing.Point(86, 40);
            this.txt_reg_Pwd.MaxLength = 100;
            this.txt_reg_Pwd.Name = "txt_reg_Pwd";
            this.txt_reg_Pwd.Size = new System.Drawing.Size(174, 21);
            this.txt_reg_Pwd.TabIndex = 2;
            this.txt_reg_Pwd.UseSystemPasswordChar = true;
            // 
            // txt_reg_UserName
            // 
            this.txt_reg_UserName.Location = new System.Drawing.Point(86, 13);
            this.txt_reg_UserName.MaxLength = 100;
            this.txt_reg_UserName.Name = "txt_reg_UserName";
            this.txt_reg_UserName.Size = new System.Drawing.Size(174, 21);
            this.txt_reg_UserName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(45, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "密 码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "辅助账号";
            // 
            // tab_recharge
            // 
            this.tab_recharge.Controls.Add(this.btn_rec_Recharge);
            this.tab_recharge.Controls.Add(this.btn_rec_Buy);
            this.tab_recharge.Controls.Add(this.txt_rec_CardPwd);
            this.tab_recharge.Controls.Add(this.label9);
            this.tab_recharge.Controls.Add(this.txt_rec_CardNum);
            this.tab_recharge.Controls.Add(this.txt_rec_UserName);
            this.tab_recharge.Controls.Add(this.label10);
            this.tab_recharge.Controls.Add(this.label11);
            this.tab_recharge.Location = new System.Drawing.Point(4, 21);
            this.tab_recharge.Name = "tab_recharge";
            this.tab_recharge.Size = new System.Drawing.Size(300, 189);
            this.tab_recharge.TabIndex = 2;
            this.tab_recharge.Text = "账号充值";
            this.tab_recharge.UseVisualStyleBackColor = true;
            // 
            // btn_rec_Recharge
            // 
            this.btn_rec_Recharge.Location = new System.Drawing.Point(164, 140);
            this.btn_rec_Recharge.Name = "btn_rec_Recharge";
            this.btn_rec_Recharge.Size = new System.Drawing.Size(75, 23);
            this.btn_rec_Recharge.TabIndex = 4;
            this.btn_rec_Recharge.Text = "充 值";
            this.btn_rec_Recharge.UseVisualStyleBackColor = true;
            this.btn_rec_Recharge.Click += new System.EventHandler(this.btn_rec_Recharge_Click);
            // 
            // btn_rec_Buy
            // 
            this.btn_rec_Buy.Location = new System.Drawing.Point(61, 140);
            this.btn_rec_Buy.Name = "btn_rec_Buy";
            this.btn_rec_Buy.Size = new System.Drawing.Size(75, 23);
            this.btn_rec_Buy.TabIndex = 5;
            this.btn_rec_Buy.Text = "购 买";
            this.btn_rec_Buy.UseVisualStyleBackColor = true;
            this.btn_rec_Buy.Click += new System.EventHandler(this.btn_rec_Buy_Click);
            // 
            // txt_rec_CardPwd
            // 
            this.txt_rec_CardPwd.Location = new System.Drawing.Point(91, 92);
            this.txt_rec_CardPwd.MaxLength = 100;
            this.txt_rec_CardPwd.Name = "txt_rec_CardPwd";
            this.txt_rec_CardPwd.Size = new System.Drawing.Size(178, 21);
            this.txt_rec_CardPwd.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(32, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "充值密码";
            // 
            // txt_rec_CardNum
            // 
            this.txt_rec_CardNum.Location = new System.Drawing.Point(91, 56);
            this.txt_rec_CardNum.MaxLength = 100;
            this.txt_rec_CardNum.Name = "txt_rec_CardNum";
            this.txt_rec_CardNum.Size = new System.Drawing.Size(178, 21);
            this.txt_rec_CardNum.TabIndex = 2;
            // 
            // txt_rec_UserName
            // 
            this.txt_rec_UserName.Location = new System.Drawing.Point(91, 20);
            this.txt_rec_UserName.MaxLength = 100;
            this.txt_rec_UserName.Name = "txt_rec_UserName";
            this.txt_rec_UserName.Size = new System.Drawing.Size(178, 21);
            this.txt_rec_UserName.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "充值卡号";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(32, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "辅助账号";
            // 
            // tab_update
            // 
            this.tab_update.Controls.Add(this.btn_up_Update);
            this.tab_update.Controls.Add(this.txt_up_PwdNewAgain);
            this.tab_update.Controls.Add(this.label15);
            this.tab_update.Controls.Add(this.txt_up_PwdNew);
            this.tab_update.Controls.Add(this.label12);
            this.tab_update.Controls.Add(this.txt_up_Pwd);
            this.tab_update.Controls.Add(this.txt_up_UserName);
            this.tab_update.Controls.Add(this.label13);
            this.tab_update.Controls.Add(this.label14);
            this.tab_update.Location = new System.Drawing.Point(4, 21);
            this.tab_update.Name = "tab_update";
            this.tab_update.Size = new System.Drawing.Size(300, 189);
            this.tab_update.TabIndex = 3;
            this.tab_update.Text = "修改密码";
            this.tab_update.UseVisualStyleBackColor = true;
            // 
            // btn_up_Update
            // 
            this.btn_up_Update.Location = new System.Drawing.Point(185, 143);
            this.btn_up_Update.Name = "btn_up_Update";
            this.btn_up_Update.Size = new System.Drawing.Size(75, 23);
            this.btn_up_Update.TabIndex = 5;
            this.btn_up_Update.Text = "修改密码";
            this.btn_up_Update.UseVisualStyleBackColor = true;
            this.btn_up_Update.Click += new System.EventHandler(this.btn_up_Update_Click);
            // 
            // txt_up_PwdNewAgain
            // 
            this.txt_up_PwdNewAgain.Location = new System.Drawing.Point(92, 116);
            this.txt_up_PwdNewAgain.MaxLength = 100;
            this.txt_up_PwdNewAgain.Name = "txt_up_PwdNewAgain";
            this.txt_up_PwdNewAgain.Size = new System.Drawing.Size(176, 21);
            this.txt_up_PwdNewAgain.TabIndex = 4;
            this.txt_up_PwdNewAgain.UseSystemPasswordChar = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(33, 119);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 27;
            this.label15.Text = "确认密码";
            // 
            // txt_up_PwdNew
            // 
            this.txt_up_PwdNew.Location = new System.Drawing.Point(92, 84);
            this.txt_up_PwdNew.MaxLength = 100;
            this.txt_up_PwdNew.Name = "txt_up_PwdNew";
            this.txt_up_PwdNew.Size = new System.Drawing.Size(176, 21);
            this.txt_up_PwdNew.TabIndex = 3;
            this.txt_up_PwdNew.UseSystemPasswordChar = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(45, 87);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "新密码";
            // 
            // txt_up_Pwd
            // 
            this.txt_up_Pwd.Location = new System.Drawing.Point(92, 52);
            this.txt_up_Pwd.MaxLength = 100;
            this.txt_up_Pwd.Name = "txt_up_Pwd";
            this.txt_up_Pwd.Size = new System.Drawing.Size(176, 21);
            this.txt_up_Pwd.TabIndex = 2;
            this.txt_up_Pwd.UseSystemPasswordChar = true;
            // 
            // txt_up_UserName
            // 
            this.txt_up_UserName.Location = new System.Drawing.Point(92, 20);
            this.txt_up_UserName.MaxLength = 100;
            this.txt_up_UserName.Name = "txt_up_UserName";
            this.txt_up_UserName.Size = new System.Drawing.Size(176, 21);
            this.txt_up_UserName.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(45, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "旧密码";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(33, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "辅助账号";
            // 
            // tab_find
            // 
            this.tab_find.Controls.Add(this.pnl_Result);
            this.tab_find.Controls.Add(this.wb_SmallAD);
            this.tab_find.Controls.Add(this.btn_FindPwd);
            this.tab_find.Controls.Add(this.txt_fd_Email);
            this.tab_find.Controls.Add(this.label17);
            this.tab_find.Controls.Add(this.txt_fd_UserName);
            this.tab_find.Controls.Add(this.label16);
            this.tab_find.Location = new System.Drawing.Point(4, 21);
            this.tab_find.Name = "tab_find";
            this.tab_find.Padding = new System.Windows.Forms.Padding(3);
            this.tab_find.Size = new System.Drawing.Size(300, 189);
            this.tab_find.TabIndex = 4;
            this.tab_find.Text = "密码找回";
            this.tab_find.UseVisualStyleBackColor = true;
            // 
            // pnl_Result
            // 
            this.pnl_Result.Controls.Add(this.btn_Copy);
            this.pnl_Result.Controls.Add(this.label27);
            this.pnl_Result.Controls.Add(this.txt_FindPwd);
            this.pnl_Result.Controls.Add(this.label19);
            this.pnl_Result.Location = new System.Drawing.Point(3, 134);
            this.pnl_Result.Name = "pnl_Result";
            this.pnl_Result.Size = new System.Drawing.Size(294, 52);
            this.pnl_Result.TabIndex = 32;
            this.pnl_Result.Visible = false;
            // 
            // btn_Copy
            // 
            this.btn_Copy.Location = new System.Drawing.Point(245, 8);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(45, 23);
            this.btn_Copy.TabIndex = 33;
            this.btn_Copy.Text = "复制";
            this.btn_Copy.UseVisualStyleBackColor = true;
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(3, 34);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(269, 12);
            this.label27.TabIndex = 33;
            this.label27.Text = "恭喜您，密码找回成功，请及时修改并牢记密码！";
            // 
            // txt_FindPwd
            // 
            this.txt_FindPwd.Location = new System.Drawing.Point(68, 8);
            this.txt_FindPwd.Name = "txt_FindPwd";
            this.txt_FindPwd.Size = new System.Drawing.Size(175, 21);
            this.txt_FindPwd.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(5, 13);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 32;
            this.label19.Text = "牢记密码：";
            // 
            // wb_SmallAD
            // 
            this.wb_SmallAD.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wb_SmallAD.Location = new System.Drawing.Point(3, 134);
            this.wb_SmallAD.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_SmallAD.Name = "wb_SmallAD";
            this.wb_SmallAD.ScriptErrorsSuppressed = true;
            this.wb_SmallAD.ScrollBarsEnabled = false;
            this.wb_SmallAD.Size = new System.Drawing.Size(294, 52);
            this.wb_SmallAD.TabIndex = 33;
            this.wb_SmallAD.WebBrowserShortcutsEnabled = false;
            // 
            // btn_FindPwd
            // 
            this.btn_FindPwd.Location = new System.Drawing.Point(183, 105);
            this.btn_FindPwd.Name = "btn_FindPwd";
            this.btn_FindPwd.Size = new System.Drawing.Size(75, 23);
            this.btn_FindPwd.TabIndex = 3;
            this.btn_FindPwd.Text = "找回密码";
            this.btn_FindPwd.UseVisualStyleBackColor = true;
            this.btn_FindPwd.Click += new System.EventHandler(this.btn_FindPwd_Click);
            // 
            // txt_fd_Email
            // 
            this.txt_fd_Email.Location = new System.Drawing.Point(92, 71);
            this.txt_fd_Email.MaxLength = 100;
            this.txt_fd_Email.Name = "txt_fd_Email";
            this.txt_fd_Email.Size = new System.Drawing.Size(176, 21);
            this.txt_fd_Email.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(33, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 17;
            this.label17.Text = "邮箱或QQ";
            // 
            // txt_fd_UserName
            // 
            this.txt_fd_UserName.Location = new System.Drawing.Point(92, 26);
            this.txt_fd_UserName.MaxLength = 100;
            this.txt_fd_UserName.Name = "txt_fd_UserName";
            this.txt_fd_UserName.Size = new System.Drawing.Size(176, 21);
            this.txt_fd_UserName.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(33, 29);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 9;
            this.label16.Text = "辅助账号";
            // 
            // pic_Banner
            // 
            this.pic_Banner.BackgroundImage = global::BrowserClientService.Properties.Resources.Banner;
            this.pic_Banner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_Banner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Banner.Dock = System.Windows.Forms.DockStyle.Top;
            this.pic_Banner.Location = new System.Drawing.Point(0, 0);
            this.pic_Banner.Name = "pic_Banner";
            this.pic_Banner.Size = new System.Drawing.Size(648, 60);
            this.pic_Banner.TabIndex = 2;
            this.pic_Banner.TabStop = false;
            this.pic_Banner.Click += new System.EventHandler(this.pic_Banner_Click);
            // 
            // gb_Container
            // 
            this.gb_Container.Controls.Add(this.wb_Notice);
            this.gb_Container.Location = new System.Drawing.Point(0, 60);
            this.gb_Container.Name = "gb_Container";
            this.gb_Container.Size = new System.Drawing.Size(336, 219);
            this.gb_Container.TabIndex = 6;
            this.gb_Container.TabStop = false;
            this.gb_Container.Text = "公告";
            // 
            // wb_Notice
            // 
            this.wb_Notice.AllowWebBrowserDrop = false;
            this.wb_Notice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb_Notice.IsWebBrowserContextMenuEnabled = false;
            this.wb_Notice.Location = new System.Drawing.Point(3, 17);
            this.wb_Notice.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb_Notice.Name = "wb_Notice";
            this.wb_Notice.ScriptErrorsSuppressed = true;
            this.wb_Notice.Size = new System.Drawing.Size(330, 199);
            this.wb_Notice.TabIndex = 1;
            this.wb_Notice.Url = new System.Uri("http://www.game-portal.example", System.UriKind.Absolute);
            // 
            // btn_Help
            // 
            this.btn_Help.Location = new System.Drawing.Point(360, 281);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(98, 27);
            this.btn_Help.TabIndex = 80;
            this.btn_Help.Text = "使用帮助及说明";
            this.btn_Help.UseVisualStyleBackColor = true;
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // btn_Buy
            // 
            this.btn_Buy.Location = new System.Drawing.Point(461, 281);
            this.btn_Buy.Name = "btn_Buy";
            this.btn_Buy.Size = new System.Drawing.Size(98, 27);
            this.btn_Buy.TabIndex = 90;
            this.btn_Buy.Text = "购买辅助充值卡";
            this.btn_Buy.UseVisualStyleBackColor = true;
            this.btn_Buy.Click += new System.EventHandler(this.btn_Buy_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(1, 296);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(359, 12);
            this.label18.TabIndex = 13;
            this.label18.Text = "若没有辅助账户,点击注册账号。新用户免费赠送90分钟试玩时间！";
            // 
            // tmrLocalCheck
            // 
            this.tmrLocalCheck.Tick += new System.EventHandler(this.tmrLocalCheck_Tick);
            // 
            // btnFeedback
            // 
            this.btnFeedback.Location = new System.Drawing.Point(562, 281);
            this.btnFeedback.Name = "btnFeedback";
            this.btnFeedback.Size = new System.Drawing.Size(75, 27);
            this.btnFeedback.TabIndex = 91;
            this.btnFeedback.Text = "玩家反馈";
            this.btnFeedback.UseVisualStyleBackColor = true;
            this.btnFeedback.Click += new System.EventHandler(this.btnFeedback_Click);
            // 
            // clientHelper1
            // 
            this.clientHelper1.HostAddress = "auth.game-portal.example";
            this.clientHelper1.HostPort = 5680;
            this.clientHelper1.MainForm = this;
            this.clientHelper1.PlayGame = null;
            // 
            // frmLoginServer
            // 
            this.AcceptButton = this.btn_lg_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 311);
            this.Controls.Add(this.btnFeedback);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.gb_Container);
            this.Controls.Add(this.btn_Buy);
            this.Controls.Add(this.btn_Help);
            this.Controls.Add(this.pic_Banner);
            this.Controls.Add(this.tp_Function);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmLoginServer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "辅助登陆";
            this.tp_Function.ResumeLayout(false);
            this.tab_login.ResumeLayout(false);
            this.tab_login.PerformLayout();
            this.tab_reg.ResumeLayout(false);
            this.tab_reg.PerformLayout();
            this.tab_recharge.ResumeLayout(false);
            this.tab_recharge.PerformLayout();
            this.tab_update.ResumeLayout(false);
            this.tab_update.PerformLayout();
            this.tab_find.ResumeLayout(false);
            this.tab_find.PerformLayout();
            this.pnl_Result.ResumeLayout(false);
            this.pnl_Result.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Banner)).EndInit();
            this.gb_Container.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tp_Function;
        private System.Windows.Forms.TabPage tab_login;
        private System.Windows.Forms.TabPage tab_reg;
        private System.Windows.Forms.TabPage tab_recharge;
        private System.Windows.Forms.TabPage tab_update;
        private System.Windows.Forms.Button btn_lg_login;
        private System.Windows.Forms.Button btn_lg_Reg;
        private System.Windows.Forms.TextBox txt_lg_Pwd;
        private System.Windows.Forms.TextBox txt_lg_UserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_reg_Email;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_reg_PwdAgain;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_reg_Register;
        private System.Windows.Forms.TextBox txt_reg_Pwd;
        private System.Windows.Forms.TextBox txt_reg_UserName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_rec_Recharge;
        private System.Windows.Forms.Button btn_rec_Buy;
        private System.Windows.Forms.TextBox txt_rec_CardPwd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_rec_CardNum;
        private System.Windows.Forms.TextBox txt_rec_UserName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_up_PwdNewAgain;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_up_PwdNew;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_up_Pwd;
        private System.Windows.Forms.TextBox txt_up_UserName;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btn_up_Update;
        private System.Windows.Forms.PictureBox pic_Banner;
        private System.Windows.Forms.GroupBox gb_Container;
        private System.Windows.Forms.WebBrowser wb_Notice;
        private ClientHelper clientHelper1;
        private System.Windows.Forms.TabPage tab_find;
        private System.Windows.Forms.Button btn_FindPwd;
        private System.Windows.Forms.TextBox txt_fd_Email;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txt_fd_UserName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btn_Help;
        private System.Windows.Forms.Button btn_Buy;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox cb_Remember;
        private System.Windows.Forms.Panel pnl_Result;
        private System.Windows.Forms.TextBox txt_FindPwd;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txt_reg_Recommend;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txt_reg_QQ;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button btn_Copy;
        private System.Windows.Forms.WebBrowser wb_SmallAD;
        private System.Windows.Forms.Timer tmrLocalCheck;
        private System.Windows.Forms.Button btnFeedback;
    }
}
