/*
 * Runs the account window in front of a game session: login, registration, card recharge, password
 * change and password recovery. Each tab's button checks its fields, sends a serialized request
 * through clientHelper1 with a command code, and disables itself until the reply. Replies come
 * back through clientHelper1_ReceiveGameDataHandler, which deserializes them by command, shows
 * messages, clears tabs and re-enables the matching button. After the first successful login the
 * form hides, shows the success window and starts a one-minute timer. On each tick the timer
 * reconnects a dropped socket and logs in again with the stored credentials. The server can also
 * push logout, version and info commands, and some of these restart or exit the application.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using BrowserAssistServer;
using BrowserAssistServer.Data;

namespace BrowserClientService
{
    public partial class frmLoginServer : Form
    {
        /// <summary>
        /// Raised after a successful login or recharge reply, carrying the server's ExpireTime. It
        /// is also raised on every reconnect re-login.
        /// </summary>
        public event EventHandler<ExpireEventArgs> ExpireChanged;
        /// <summary>
        /// Game name from the parameterized constructor, copied into every request; it stays null
        /// when only the parameterless constructor runs.
        /// </summary>
        private string PlayGame;
        /// <summary>
        /// Window shown after login succeeds; when null, a successful login neither hides this form
        /// nor starts the reconnect timer.
        /// </summary>
        private Form frmSuccessWindow;
        /// <summary>
        /// Captured untrimmed at login click so tmrLocalCheck_Tick can re-send the same credentials
        /// after a reconnect.
        /// </summary>
        private string UserName = string.Empty;
        private string UserPwd = string.Empty;

        /// <summary>
        /// Set once the server closes the socket; from then on, connect errors show no dialog and
        /// login replies skip the success-window steps. Nothing here resets it to false.
        /// </summary>
        private bool isTryConnected;
        /// <summary>
        /// Counts reconnect attempts made by the timer since the last successful reconnect; at 10
        /// the application restarts itself.
        /// </summary>
        private int tryConnectedCount;


        /// <summary>
        /// 用于Browser中启动
        /// </summary>
        /// <param name="gameName"></param>
        /// <param name="successWindow">登陆成功需要显示的窗口</param>
        /// <param name="serverAddress"></param>
        /// <param name="serverPort"></param>
        /// <param name="noticeAddress"></param>
        /// <param name="adAddress"></param>
        public frmLoginServer(string gameName, Form successWindow, string serverAddress, int serverPort, string noticeAddress, string adAddress)
            : this()
        {
            // These assignments run after this() has built the controls, so they override the
            // designer's host, port and game values.
            this.PlayGame = gameName;
            this.frmSuccessWindow = successWindow;
            this.clientHelper1.HostAddress = serverAddress;
            this.clientHelper1.HostPort = serverPort;
            this.clientHelper1.PlayGame = gameName;
            // With gameName "X" and the designer title "辅助登陆", the caption becomes "[X]辅助登陆".
            this.Text = "[" + gameName + "]" + this.Text;
            // The null check must come before the Trim calls below, which would otherwise throw on
            // a null address.
            noticeAddress = noticeAddress ?? "about:blank";
            adAddress = adAddress ?? "about:blank";

            // Blank or whitespace-only addresses also fall back to about:blank.
            this.wb_SmallAD.Navigate(string.IsNullOrEmpty(adAddress.Trim()) ? "about:blank" : adAddress);
            this.wb_Notice.Navigate(string.IsNullOrEmpty(noticeAddress.Trim()) ? "about:blank" : noticeAddress);
        }

        /// <summary>
        /// 创建游戏窗体
        /// </summary>
        public frmLoginServer()
        {
            // Must run first, because it creates clientHelper1 and the text boxes that the rest of
            // the constructor uses.
            InitializeComponent();
            //禁止跨线程调用 但可以造成线程内Invoke/Begininvoke效率下降很多
            Control.CheckForIllegalCrossThreadCalls = false;
            // Every server reply, for all five tabs, arrives through this one handler.
            this.clientHelper1.ReceiveGameDataHandler += new EventHandler<ClientHelper.GameDataEventArgs>(clientHelper1_ReceiveGameDataHandler);
            this.clientHelper1.SocketErrorHandler += new EventHandler<ClientHelper.SocketErrorInfo>(clientHelper1_SocketErrorHandler);
            // Restores the credentials written at 1042-1045 only when the remember flag was saved
            // as true.
            if (Properties.Settings.Default.isRemember)
            {
                this.txt_lg_UserName.Text = Properties.Settings.Default.userName;
                try
                {
                    // Reverses the save step: Base64 decode, DPAPI unprotect for the current
                    // Windows user, then UTF-8 decode. If any step throws, the user name stays
                    // filled and the password box stays empty.
                    this.txt_lg_Pwd.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(Properties.Settings.Default.userPwd), null, DataProtectionScope.CurrentUser));
                }
                catch
                {
                    //无法解密(如旧版本保存的明文)时需重新输入密码
                }
                // Inside this branch the flag is already true, so this always checks the box.
                this.cb_Remember.Checked = Properties.Settings.Default.isRemember;
            }
        }

        private void clientHelper1_SocketErrorHandler(object sender, ClientHelper.SocketErrorInfo e)
        {
            switch (e.SocketErrorType)
            {
                case ClientHelper.SocketErrorType.ConnectedError:
                    // Once a close has been seen, timer-driven reconnect failures stay silent, and
                    // the timer's own counter handles them instead.
                    if (!this.isTryConnected)
                    {
                        MessageBox.Show("连接服务器超时");
                    }

                    break;
                case ClientHelper.SocketErrorType.SocketClose:
                    this.isTryConnected = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 处理发送过来的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clientHelper1_ReceiveGameDataHandler(object sender, ClientHelper.GameDataEventArgs e)
        {
            // Each case deserializes e.Data into the reply type for that command before reading
            // ShowMsg or other fields.
            switch (e.Command)
            {
                case SocketMessageProtocol.CommandParams.logi:
                    {
                        TransferLoginData_c loginDataInfo = (TransferLoginData_c)SerializeHelper.Deserialize(e.Data, typeof(TransferLoginData_c));
                        if (e.ChildCommand == SocketMessageProtocol.ChildParams.success)
                        {
                            // Only the first login goes through here; a re-login sent by the timer
                            // after a socket close skips it.
                            if (this.frmSuccessWindow != null && !isTryConnected)
                            {
                                // Invoke is synchronous, so the settings below are saved from the
                                // text boxes before ClearTextControl empties them at 1057.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    // The name and password are written whatever the checkbox
                                    // says; only isRemember decides whether the constructor
                                    // restores them.
                                    Properties.Settings.Default.userName = this.txt_lg_UserName.Text.Trim();
                                    Properties.Settings.Default.userPwd = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(this.txt_lg_Pwd.Text.Trim()), null, DataProtectionScope.CurrentUser));
                                    Properties.Settings.Default.isRemember = this.cb_Remember.Checked;
                                    Properties.Settings.Default.Save();

                                    // 1 * 60 * 1000 = 60000 ms, so the timer ticks once a minute.
                                    tmrLocalCheck.Interval = 1 * 60 * 1000;
                                    this.tmrLocalCheck.Start();

                                    this.Hide();
                                    this.frmSuccessWindow.Icon = this.Icon;
                                    this.frmSuccessWindow.Show();
                                    this.frmSuccessWindow.Text = loginDataInfo.DetailInfo;
                                    MessageBox.Show("账号到期日期时间为：" + loginDataInfo.ExpireTime);
                                    // Closing the success window also closes this hidden form.
                                    this.frmSuccessWindow.FormClosed += (a, b) => { this.Close(); };
                                }));
                                this.ClearTextControl(this.tab_login);
                            }
                            // Runs for every login success, including timer re-logins, so
                            // subscribers always see the latest expiry.
                            if (ExpireChanged !=null)
                            {
                                ExpireEventArgs expireInfo = new ExpireEventArgs();
                                expireInfo.ExpireTime = loginDataInfo.ExpireTime;
                                ExpireChanged(this, expireInfo);
                            }
                        }
                        if (e.ChildCommand == SocketMessageProtocol.ChildParams.failed)
                        {
                            MessageBox.Show(loginDataInfo.ShowMsg);
                        }
                        // Runs for both success and failure, so the login button is always
                        // re-enabled and DialogResult always becomes OK once any login reply
                        // arrives.
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btn_lg_login.Enabled = true;
                            this.DialogResult = DialogResult.OK;
                        }));
                    }
                    break;
                case SocketMessageProtocol.CommandParams.rech:
                    {
                        TransferRechargeData_c rechargeDataInfo = (TransferRechargeData_c)SerializeHelper.Deserialize(e.Data, typeof(TransferRechargeData_c));
                        if (e.ChildCommand == SocketMessageProtocol.ChildParams.success)
                        {
                            // Only a successful recharge clears the card fields; on failure they
                            // stay for correction, and ShowMsg is shown in both cases.
                            this.ClearTextControl(this.tab_recharge);
                            if (ExpireChanged != null)
                            {
                                ExpireEventArgs expireInfo = new ExpireEventArgs();
                                expireInfo.ExpireTime = rechargeDataInfo.ExpireTime;
                                ExpireChanged(this, expireInfo);
                            }
                        }
                        MessageBox.Show(rechargeDataInfo.ShowMsg);
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btn_rec_Recharge.Enabled = true;
                        }));
                        
                    }
                    break;
                case SocketMessageProtocol.CommandParams.regi:
                    {
                        TransferRegData_c regDataInfo = (TransferRegData_c)SerializeHelper.Deserialize(e.Data, typeof(TransferRegData_c));
                        if (e.ChildCommand == SocketMessageProtocol.ChildParams.success)
                        {
                            this.ClearTextControl(this.tab_reg);
                            // A successful registration switches the user to the login tab.
                            this.Invoke(new MethodInvoker(() => { this.tp_Function.SelectedTab = this.tab_login; }));
                        }
                        MessageBox.Show(regDataInfo.ShowMsg);
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btn_reg_Register.Enabled = true;
                        }));
                    }
                    break;
                case SocketMessageProtocol.CommandParams.upda:
                    {
                        TransferUpdateData_c updateDataInfo = (TransferUpdateData_c)SerializeHelper.Deserialize(e.Data, typeof(TransferUpdateData_c));
                        // The server message is shown before the fields are cleared, for both
                        // outcomes.
                        MessageBox.Show(updateDataInfo.ShowMsg);
                        if (e.ChildCommand == SocketMessageProtocol.ChildParams.success)
                        {
                            this.ClearTextControl(this.tab_update);
                        }
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btn_up_Update.Enabled = true;
                        }));

                    }
                    break;
                case SocketMessageProtocol.CommandParams.find:
                    {
                        TransferFindData_c findDataInfo = (TransferFindData_c)SerializeHelper.Deserialize(e.Data, typeof(TransferFindData_c));
                        if (e.ChildCommand == SocketMessageProtocol.ChildParams.success)
                        {
                            // tab_find is cleared first; txt_FindPwd sits inside pnl_Result, which
                            // is not a TextBox, so ClearTextControl skips it. That lets the
                            // recovered password set next stay visible.
                            this.ClearTextControl(this.tab_find);
                            this.Invoke(new MethodInvoker(() =>
                            {
                                this.txt_FindPwd.Text = findDataInfo.FindPwd;
                                this.pnl_Result.Visible = true;
                            }));
                        }
                        else
                        {
                            MessageBox.Show(findDataInfo.ShowMsg);
                        }
                        this.Invoke(new MethodInvoker(() =>
                        {
                            this.btn_FindPwd.Enabled = true;
                        }));
                    }
                    break;
                case SocketMessageProtocol.CommandParams.logo:
                    {
                        // The server ends the session. A non-empty message starts a new copy of
                        // this executable with the message as its argument, and the current
                        // process then exits.
                        TransferLogOutData_c tldata = (TransferLogOutData_c)SerializeHelper.Deserialize(e.Data, typeof(TransferLogOutData_c));
                        if (!string.IsNullOrEmpty(tldata.ShowMsg))
                        {
                            Process.Start(Application.ExecutablePath, tldata.ShowMsg);
                        }
                        Application.Exit();
                    }
                    break;
                case SocketMessageProtocol.CommandParams.veri:
                    {
                        TransferVerData vdata = (TransferVerData)SerializeHelper.Deserialize(e.Data, typeof(TransferVerData));
                        // A stopped version restarts with a notice, opens the update page only if
                        // it is an http/https address, and exits. Otherwise the user may choose to
                        // download, and Cancel keeps the session running.
                        if (vdata.IsStop)
                        {
                            Process.Start(Application.ExecutablePath, "当前版本已经停用，请获取最新版本");
                            if (IsWebUrl(vdata.UpdateUrl))
                            {
                                Process.Start(vdata.UpdateUrl);
                            }
                            Application.Exit();
                        }
                        else
                        {
                            DialogResult dr = MessageBox.Show("发现新的版本，是否立即下载？", "更新提示", MessageBoxButtons.OKCancel);
                            if (DialogResult.OK == dr)
                            {
                                if (IsWebUrl(vdata.UpdateUrl))
                                {
                                    Process.Start(vdata.UpdateUrl);
                                }
                                // Pumps pending messages so the shell launch and closing dialogs
                                // are handled before the exit.
                                Application.DoEvents();
                                Application.Exit();
                            }
                        }
                    }
                    break;
                case SocketMessageProtocol.CommandParams.info:
                    {
                        TransferMsgData msgData = (TransferMsgData)SerializeHelper.Deserialize(e.Data, typeof(TransferMsgData));
                      MessageBox.Show(msgData.ShowMsg);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 清空控件树所有文本
        /// </summary>
        /// <param name="container">容器名</param>
        private void ClearTextControl(Control container)
        {
            // Only direct children are visited; text boxes nested inside panels or group boxes are
            // left untouched.
            foreach (Control c in container.Controls)
            {
                if (c is TextBox)
                {
                    // Reply handlers call this from the socket side, so the write is marshalled
                    // onto the UI thread when needed.
                    if (c.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            c.Text = string.Empty;
                        }));
                    }
                    else
                    {
                        c.Text = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// 判断是否为http/https网址
        /// </summary>
        private static bool IsWebUrl(string url)
        {
            Uri uri;
            // Returns true only for absolute http or https URIs; a null or empty string, a
            // relative path or another scheme all give false.
            return !string.IsNullOrEmpty(url)
                && Uri.TryCreate(url, UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// 判断邮箱格式
        /// </summary>
        /// <returns></returns>
        public bool IsEmail(string email)
        {
            // The part after @ needs at least one dot-separated segment, so a name with no dot
            // after the @ fails. A null argument would throw, but callers always pass trimmed
            // Text.
            return System.Text.RegularExpressions.Regex.IsMatch(email, @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }

        private void btn_lg_Reg_Click(object sender, EventArgs e)
        {
            this.tp_Function.SelectedTab = this.tab_reg;
        }

        private void btn_lg_login_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is rejected, but the untrimmed text is what gets sent and
            // stored below.
            if (this.txt_lg_UserName.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写辅助账号!");
                this.txt_lg_UserName.Focus();
                return;
            }
            if (this.txt_lg_Pwd.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写辅助密码!");
                this.txt_lg_Pwd.Focus();
                return;
            }

            TransferUserData_s postDatas = new TransferUserData_s();
            // The chained assignment keeps the exact values in the fields that the reconnect timer
            // re-sends.
            this.UserName = postDatas.UserName = this.txt_lg_UserName.Text;
            this.UserPwd = postDatas.UserPwd = this.txt_lg_Pwd.Text;
            postDatas.MacAddress = SysHelper.GetMacAddressBySendARP();
            postDatas.PlayGame = PlayGame;

            this.clientHelper1.SendSocketMsg(SerializeHelper.Serialize(postDatas), SocketMessageProtocol.CommandParams.logi);
            // Stays disabled until a login reply re-enables it at 1072; if no reply arrives, the
            // button remains disabled.
            this.btn_lg_login.Enabled = false;
        }

        private void btn_reg_Register_Click(object sender, EventArgs e)
        {
            // Trimmed length must be at least 6, so "abcde" fails and "abcdef" passes.
            if (this.txt_reg_UserName.Text.Trim().Length < 6)
            {
                MessageBox.Show("辅助账号不能为空且长度至少为6位!");
                this.txt_reg_UserName.Focus();
                return;
            }
            if (this.txt_reg_Pwd.Text.Trim().Length < 6)
            {
                MessageBox.Show("辅助密码不能为空且长度至少为6位!");
                this.txt_reg_Pwd.Focus();
                return;
            }
            if (this.txt_reg_PwdAgain.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写辅助确认密码!");
                this.txt_reg_PwdAgain.Focus();
                return;
            }
            // Compared after trimming, so trailing spaces in either box do not cause a mismatch.
            if (this.txt_reg_Pwd.Text.Trim() != this.txt_reg_PwdAgain.Text.Trim())
            {
                MessageBox.Show("辅助密码与确认密码不一致!");
                this.txt_reg_PwdAgain.Focus();
                return;
            }
            if (this.txt_reg_Email.Text.Trim().Length <= 0 )
            {
                MessageBox.Show("请填写保密邮箱!");
                this.txt_reg_Email.Focus();
                return;
            }
            if (!this.IsEmail(this.txt_reg_Email.Text.Trim()))
            {
                MessageBox.Show("邮箱格式不正确,请认真填写,可用于找回丢失密码!");
                this.txt_reg_Email.Focus();
                return;
            }
            if (this.txt_reg_QQ.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写联系QQ号码,请认真填写,可用于找回丢失密码!");
                this.txt_reg_QQ.Focus();
                return;
            }
            // The referrer field is optional; an empty referrer never equals a user name of six or
            // more characters, so this only blocks self-referral.
            if (this.txt_reg_UserName.Text.Trim() == this.txt_reg_Recommend.Text.Trim())
            {
                MessageBox.Show("新注册用户不能与推荐人相同!");
                this.txt_reg_Recommend.Focus();
                return;
            }

            TransferUserData_s postDatas = new TransferUserData_s();
            postDatas.UserName = this.txt_reg_UserName.Text.Trim();
            postDatas.UserPwd = this.txt_reg_Pwd.Text.Trim();
            postDatas.Email = this.txt_reg_Email.Text.Trim();
            postDatas.QqNum = this.txt_reg_QQ.Text.Trim();
            postDatas.Recommend = this.txt_reg_Recommend.Text.Trim();
            postDatas.MacAddress = SysHelper.GetMacAddressBySendARP();
            postDatas.PlayGame = PlayGame;
            this.clientHelper1.SendSocketMsg(SerializeHelper.Serialize(postDatas), SocketMessageProtocol.CommandParams.regi);
            this.btn_reg_Register.Enabled = false;
        }

        private void btn_rec_Recharge_Click(object sender, EventArgs e)
        {
            if (this.txt_rec_UserName.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写辅助账号!");
                this.txt_rec_UserName.Focus();
                return;
            }
            if (this.txt_rec_CardNum.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写充值卡号!");
                this.txt_rec_CardNum.Focus();
                return;
            }
            if (this.txt_rec_CardPwd.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写充值卡密钥!");
                this.txt_rec_CardPwd.Focus();
                return;
            }

            // Recharge needs no login; the account name is typed on the tab and sent with the card
            // number and card password.
            TransferRechargeData_s postDatas = new TransferRechargeData_s();
            postDatas.PlayGame = PlayGame;
            postDatas.UserName = this.txt_rec_UserName.Text.Trim();
            postDatas.CardNum = this.txt_rec_CardNum.Text.Trim();
            postDatas.CardPwd = this.txt_rec_CardPwd.Text.Trim();
            this.clientHelper1.SendSocketMsg(SerializeHelper.Serialize(postDatas), SocketMessageProtocol.CommandParams.rech);
            this.btn_rec_Recharge.Enabled = false;
        }

        private void btn_up_Update_Click(object sender, EventArgs e)
        {
            if (this.txt_up_UserName.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写辅助账号!");
                this.txt_up_UserName.Focus();
                return;
            }
            if (this.txt_up_Pwd.Text.Trim().Length <= 0)
            {
                MessageBox.Show("请填写原辅助密码!");
                this.txt_up_Pwd.Focus();
                return;
            }
            if (this.txt_up_PwdNew.Text.Trim().Length < 6)
            {
                MessageBox.Show("新辅助密码不能为空且长度至少为6位!");
                this.txt_up_PwdNew.Focus();
                return;
            }
            // The new password already has at least 6 characters here, so an empty confirmation
            // always fails this check.
            if (this.txt_up_PwdNewAgain.Text.Trim()  != this.txt_up_PwdNew.Text.Trim())
            {
                MessageBox.Show("辅助密码与确认密码不一致!");
                this.txt_up_PwdNewAgain.Focus();
                return;
            }

            TransferUpdateData_s postDatas = new TransferUpdateData_s();
            postDatas.PlayGame = PlayGame;
            postDatas.UserName = this.txt_up_UserName.Text.Trim();
            postDatas.UserPwd = this.txt_up_Pwd.Text.Trim();
            postDatas.NewUserPwd = this.txt_up_PwdNew.Text.Trim();
            this.clientHelper1.SendSocketMsg(SerializeHelper.Serialize(postDatas), SocketMessageProtocol.CommandParams.upda);
            this.btn_up_Update.Enabled = false;
        }

        private void btn_FindPwd_Click(object sender, EventArgs e)
        {
            // Recovery uses the same 6-character minimum as registration; the second field accepts
            // either an email or a QQ number and is sent as EmailOrQQ.
            if (this.txt_fd_UserName.Text.Trim().Length < 6)
            {
                MessageBox.Show("辅助账号不能为空且长度至少为6位!");
                this.txt_fd_UserName.Focus();
                return;
            }
            if (this.txt_fd_Email.Text.Trim().Length <=0)
            {
                MessageBox.Show("QQ号或邮箱格式不正确!");
                this.txt_fd_Email.Focus();
                return;
            }

            TransferFindData_s postDatas = new TransferFindData_s();
            postDatas.UserName = this.txt_fd_UserName.Text.Trim();
            postDatas.EmailOrQQ = this.txt_fd_Email.Text.Trim();
            postDatas.PlayGame = PlayGame;
            this.clientHelper1.SendSocketMsg(SerializeHelper.Serialize(postDatas), SocketMessageProtocol.CommandParams.find);
            this.btn_FindPwd.Enabled = false;  
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText throws on an empty string or when the clipboard is busy, and
                // the catch turns both into the manual-copy hint.
                Clipboard.SetText(this.txt_FindPwd.Text.Trim());
                MessageBox.Show("已成功复制到剪贴板，使用[Ctrl+V]黏贴密码");
            }
            catch
            {
                MessageBox.Show("复制失败,请手动选择并使用[Ctrl+C]复制");
            }
        }

        private void tp_Function_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any tab change hides the recovered password panel; the next successful recovery
            // shows it again.
            this.pnl_Result.Visible = false;
        }

        private void pic_Banner_Click(object sender, EventArgs e)
        {
            // Opens the banner's page in the shell's default browser.
            Process.Start("http://www.assist-site.example");
        }



        private void tmrLocalCheck_Tick(object sender, EventArgs e)
        {
            // Runs only after a successful first login, when 1048 starts the timer; each tick
            // makes at most one synchronous connect attempt.
            if (!this.clientHelper1.IsConnected)
            {
                ////重连服务端
                this.clientHelper1.SocketConnectedSync();
                // The counter rises on every attempt and resets only when the connection comes
                // back. For example, 9 failed ticks followed by a success gives 0.
                this.tryConnectedCount++;
                if (this.clientHelper1.IsConnected)
                {
                    this.tryConnectedCount = 0;
                    TransferUserData_s postDatas = new TransferUserData_s();
                    postDatas.UserName = this.UserName;
                    postDatas.UserPwd = this.UserPwd;
                    postDatas.MacAddress = SysHelper.GetMacAddressBySendARP();
                    postDatas.PlayGame = PlayGame;
                    // ReConnected tells the server this login replaces a dropped session; its
                    // reply comes back through the logi case, which skips the success-window steps
                    // once isTryConnected is set.
                    postDatas.ReConnected = true;
                    this.clientHelper1.SendSocketMsg(SerializeHelper.Serialize(postDatas), SocketMessageProtocol.CommandParams.logi);

                }

            }
            // Ten failed minute-long ticks, about ten minutes, restart the executable with a
            // disconnect notice and then exit.
            if (this.tryConnectedCount >= 10)
            {
                Process.Start(Application.ExecutablePath, "与远程服务器断开连接.");
                Application.Exit();
            }
        }

        private void btn_Help_Click(object sender, EventArgs e)
        {
            // The help, buy and feedback buttons below each open a fixed page through the shell.
            Process.Start("http://www.assist-site.example/help.html");
        }

        private void btn_Buy_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.assist-site.example/buy.html");
        }

        private void btn_rec_Buy_Click(object sender, EventArgs e)
        {
            // Does the same as btn_Buy_Click, from the recharge tab.
            Process.Start("http://www.assist-site.example/buy.html");
        }

        private void btnFeedback_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.assist-site.example/feedback.html");
        }


    }
}
