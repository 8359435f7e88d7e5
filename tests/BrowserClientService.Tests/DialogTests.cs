/*
 * Drives the login window end to end through Dialog. Each test acts on the form as a user would,
 * reads the framed request the window sends to the loopback server and checks its fields. It then
 * answers as the server would and checks the message box text and the state the controls are left
 * in. The final theory instead checks that each invalid field stops the request on the client
 * side: nothing reaches the server, the field gets focus and the button stays usable.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrowserAssistServer.Data;
using SocketMessageProtocol;
using Xunit;

namespace BrowserClientService.Tests
{
    public class DialogTests
    {
        [Fact]
        public void OpeningFillsTheRememberedAccountAndSendsTheVersion()
        {
            // The settings class is reached by reflection through its type name. The values
            // written here are read by the window when it opens. Reset in the finally block
            // restores the defaults so later tests start without a remembered account.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)Type.GetType("BrowserClientService.Properties.Settings, BrowserClientService")
                .GetProperty("Default").GetValue(null);
            settings["isRemember"] = true;
            settings["userName"] = "player1";
            //记住的密码不以明文保存
            settings["userPwd"] = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes("secret1"), null, DataProtectionScope.CurrentUser));
            try
            {
                // Passing receiveVersion: false leaves the version message for this test to read
                // and check.
                using (Dialog d = new Dialog(receiveVersion: false))
                {
                    var sent = d.Receive<TransferVerData>();
                    Assert.Equal(CommandParams.veri, sent.Item1);
                    // Parsing and reprinting through Version removes formatting differences; for
                    // example, "1.02" becomes "1.2".
                    Assert.Equal(new Version(Application.ProductVersion).ToString(), sent.Item2.Ver);
                    Assert.Equal("测试游戏", sent.Item2.PlayGame);
                    // The title is built from the game name passed to the window.
                    Assert.Equal("[测试游戏]辅助登陆", d.Form.Text);
                    Assert.Equal("player1", d.Find<TextBox>("txt_lg_UserName").Text);
                    Assert.Equal("secret1", d.Find<TextBox>("txt_lg_Pwd").Text);
                    Assert.True(d.Find<CheckBox>("cb_Remember").Checked);
                }
            }
            finally
            {
                settings.Reset();
            }
        }

        /// <summary>
        /// OK与强制下线都以Application.Exit结束，Mono下它使本测试进程之后的消息循环失效：留给手动运行
        /// </summary>
        [Fact]
        public void NewerVersionIsOfferedForDownload()
        {
            using (Dialog d = new Dialog())
            {
                // The reply names version 9.0 with a download address, and the window answers with
                // a yes/no question.
                d.Send(new TransferVerData { Ver = "9.0", UpdateUrl = "http://update.example/setup.exe" }, CommandParams.veri, ChildParams.success);
                Assert.Equal("发现新的版本，是否立即下载？", d.NextMessage());
                //取消：窗口留下
                d.PumpUntil(() => Application.OpenForms.Count == 1);
                Assert.False(d.Form.IsDisposed);
            }
        }

        [Fact]
        public void UnreachableServerIsReported()
        {
            using (Dialog d = new Dialog(serverUp: false))
            {
                // Stopping the listener turns the failed connection into this message.
                Assert.Equal("连接服务器超时", d.NextMessage());
            }
        }

        [Fact]
        public void RegisterSendsTheAccountAndShowsTheLoginTabOnSuccess()
        {
            using (Dialog d = new Dialog())
            {
                // The register button sits on the login tab and switches to the register tab.
                d.Click("btn_lg_Reg");
                d.Fill("txt_reg_UserName", "player1", "txt_reg_Pwd", "secret1", "txt_reg_PwdAgain", "secret1",
                    "txt_reg_Email", "p1@example.com", "txt_reg_QQ", "12345", "txt_reg_Recommend", "friend1");
                d.Click("btn_reg_Register");
                var sent = d.Receive<TransferUserData_s>();
                Assert.Equal(CommandParams.regi, sent.Item1);
                Assert.Equal("player1", sent.Item2.UserName);
                Assert.Equal("secret1", sent.Item2.UserPwd);
                Assert.Equal("p1@example.com", sent.Item2.Email);
                Assert.Equal("12345", sent.Item2.QqNum);
                Assert.Equal("friend1", sent.Item2.Recommend);
                Assert.Equal("测试游戏", sent.Item2.PlayGame);
                // The button stays disabled until the server's reply arrives.
                Assert.False(d.Find<Button>("btn_reg_Register").Enabled);

                d.Send(new TransferRegData_c { ShowMsg = "注册成功!" }, CommandParams.regi, ChildParams.success);
                Assert.Equal("注册成功!", d.NextMessage());
                d.PumpUntil(() => d.Find<Button>("btn_reg_Register").Enabled);
                // A successful registration clears the register fields and returns to the login
                // tab.
                Assert.Equal("", d.Find<TextBox>("txt_reg_UserName").Text);
                Assert.Equal("", d.Find<TextBox>("txt_reg_Email").Text);
                Assert.Equal("tab_login", d.Find<TabControl>("tp_Function").SelectedTab.Name);
            }
        }

        [Fact]
        public void RefusedLoginShowsTheReasonAndEnablesTheButtonAgain()
        {
            using (Dialog d = new Dialog())
            {
                d.Fill("txt_lg_UserName", "player1", "txt_lg_Pwd", "secret1");
                d.Click("btn_lg_login");
                var sent = d.Receive<TransferUserData_s>();
                Assert.Equal(CommandParams.logi, sent.Item1);
                Assert.Equal("player1", sent.Item2.UserName);
                Assert.Equal("secret1", sent.Item2.UserPwd);
                Assert.Equal("测试游戏", sent.Item2.PlayGame);
                // A login typed in by the user is sent with ReConnected false.
                Assert.False(sent.Item2.ReConnected);
                Assert.False(d.Find<Button>("btn_lg_login").Enabled);

                d.Send(new TransferLoginData_c { ShowMsg = "账号没有剩余时间" }, CommandParams.logi, ChildParams.failed);
                Assert.Equal("账号没有剩余时间", d.NextMessage());
                d.PumpUntil(() => d.Find<Button>("btn_lg_login").Enabled);
                // After a refusal, the window stays open and keeps the typed name, so the user can
                // retry.
                Assert.True(d.Form.Visible);
                Assert.Equal("player1", d.Find<TextBox>("txt_lg_UserName").Text);
            }
        }

        [Fact]
        public void UnpaidRechargeShowsTheReasonAndKeepsTheCard()
        {
            using (Dialog d = new Dialog())
            {
                d.Fill("txt_rec_UserName", "player1", "txt_rec_CardNum", "CARD001", "txt_rec_CardPwd", "cardpw");
                d.Click("btn_rec_Recharge");
                var sent = d.Receive<TransferRechargeData_s>();
                Assert.Equal(CommandParams.rech, sent.Item1);
                Assert.Equal("player1", sent.Item2.UserName);
                Assert.Equal("CARD001", sent.Item2.CardNum);
                Assert.Equal("cardpw", sent.Item2.CardPwd);

                d.Send(new TransferRechargeData_c { ShowMsg = "充值卡无效" }, CommandParams.rech, ChildParams.failed);
                Assert.Equal("充值卡无效", d.NextMessage());
                d.PumpUntil(() => d.Find<Button>("btn_rec_Recharge").Enabled);
                // The card number survives a failed recharge, so it can be corrected rather than
                // retyped.
                Assert.Equal("CARD001", d.Find<TextBox>("txt_rec_CardNum").Text);
            }
        }

        [Fact]
        public void ChangedPasswordClearsTheFields()
        {
            using (Dialog d = new Dialog())
            {
                d.Fill("txt_up_UserName", "player1", "txt_up_Pwd", "secret1", "txt_up_PwdNew", "newpass1", "txt_up_PwdNewAgain", "newpass1");
                d.Click("btn_up_Update");
                var sent = d.Receive<TransferUpdateData_s>();
                Assert.Equal(CommandParams.upda, sent.Item1);
                Assert.Equal("player1", sent.Item2.UserName);
                Assert.Equal("secret1", sent.Item2.UserPwd);
                Assert.Equal("newpass1", sent.Item2.NewUserPwd);

                d.Send(new TransferUpdateData_c { ShowMsg = "密码修改成功!" }, CommandParams.upda, ChildParams.success);
                Assert.Equal("密码修改成功!", d.NextMessage());
                d.PumpUntil(() => d.Find<Button>("btn_up_Update").Enabled);
                Assert.Equal("", d.Find<TextBox>("txt_up_PwdNew").Text);
            }
        }

        [Fact]
        public void FoundPasswordIsShownAndCopiedElseTheServerMessage()
        {
            using (Dialog d = new Dialog())
            {
                // One field takes either an email address or a QQ number. It is sent as EmailOrQQ
                // and here holds a QQ number.
                d.Fill("txt_fd_UserName", "player1", "txt_fd_Email", "12345");
                d.Click("btn_FindPwd");
                var sent = d.Receive<TransferFindData_s>();
                Assert.Equal(CommandParams.find, sent.Item1);
                Assert.Equal("player1", sent.Item2.UserName);
                Assert.Equal("12345", sent.Item2.EmailOrQQ);

                // A success reply carries only FindPwd. The window shows the result panel, puts
                // the password in it and clears the lookup fields.
                d.Send(new TransferFindData_c { FindPwd = "secret1" }, CommandParams.find, ChildParams.success);
                d.PumpUntil(() => d.Find<Button>("btn_FindPwd").Enabled);
                Assert.True(d.Find<Panel>("pnl_Result").Visible);
                Assert.Equal("secret1", d.Find<TextBox>("txt_FindPwd").Text);
                Assert.Equal("", d.Find<TextBox>("txt_fd_UserName").Text);
                d.Click("btn_Copy");
                Assert.Equal("已成功复制到剪贴板，使用[Ctrl+V]黏贴密码", d.NextMessage());
                Assert.Equal("secret1", Clipboard.GetText());

                // A failed reply shows the server's ShowMsg, and the button comes back.
                d.Fill("txt_fd_UserName", "player1", "txt_fd_Email", "wrong");
                d.Click("btn_FindPwd");
                d.Receive<TransferFindData_s>();
                d.Send(new TransferFindData_c { ShowMsg = "不匹配" }, CommandParams.find, ChildParams.failed);
                Assert.Equal("不匹配", d.NextMessage());
                d.PumpUntil(() => d.Find<Button>("btn_FindPwd").Enabled);
            }
        }

        [Fact]
        public void ServerNoticeIsShown()
        {
            using (Dialog d = new Dialog())
            {
                // A server notice is shown even when it is sent with ChildParams.none.
                d.Send(new TransferMsgData { ShowMsg = "今晚维护" }, CommandParams.info, ChildParams.none);
                Assert.Equal("今晚维护", d.NextMessage());
            }
        }

        [Fact]
        public void RegisterButtonShowsItsTabAndChangingTabHidesTheResult()
        {
            using (Dialog d = new Dialog())
            {
                TabControl tabs = d.Find<TabControl>("tp_Function");
                d.Click("btn_lg_Reg");
                Assert.Equal("tab_reg", tabs.SelectedTab.Name);
                tabs.SelectedTab = (TabPage)d.Find<Button>("btn_FindPwd").Parent;
                d.Find<Panel>("pnl_Result").Visible = true;
                // Selecting the page that is already selected is not a change, so the test goes
                // through index 0 first. That makes the return to the lookup tab a real tab
                // change, which must hide the result panel.
                tabs.SelectedIndex = 0;
                tabs.SelectedTab = (TabPage)d.Find<Button>("btn_FindPwd").Parent;
                Assert.False(d.Find<Panel>("pnl_Result").Visible);
            }
        }

        [Theory]
        [InlineData("btn_lg_login", "txt_lg_UserName=", "请填写辅助账号!", "txt_lg_UserName")]
        [InlineData("btn_lg_login", "txt_lg_UserName=player1|txt_lg_Pwd= ", "请填写辅助密码!", "txt_lg_Pwd")]
        [InlineData("btn_reg_Register", "txt_reg_UserName=abc", "辅助账号不能为空且长度至少为6位!", "txt_reg_UserName")]
        [InlineData("btn_reg_Register", "txt_reg_UserName=player1|txt_reg_Pwd=abc", "辅助密码不能为空且长度至少为6位!", "txt_reg_Pwd")]
        [InlineData("btn_reg_Register", "txt_reg_UserName=player1|txt_reg_Pwd=secret1", "请填写辅助确认密码!", "txt_reg_PwdAgain")]
        [InlineData("btn_reg_Register", "txt_reg_UserName=player1|txt_reg_Pwd=secret1|txt_reg_PwdAgain=secret2", "辅助密码与确认密码不一致!", "txt_reg_PwdAgain")]
        [InlineData("btn_reg_Register", "txt_reg_UserName=player1|txt_reg_Pwd=secret1|txt_reg_PwdAgain=secret1", "请填写保密邮箱!", "txt_reg_Email")]
        [InlineData("btn_reg_Register", "txt_reg_UserName=player1|txt_reg_Pwd=secret1|txt_reg_PwdAgain=secret1|txt_reg_Email=p1.example.com", "邮箱格式不正确,请认真填写,可用于找回丢失密码!", "txt_reg_Email")]
        [InlineData("btn_reg_Register", "txt_reg_UserName=player1|txt_reg_Pwd=secret1|txt_reg_PwdAgain=secret1|txt_reg_Email=p1@example.com", "请填写联系QQ号码,请认真填写,可用于找回丢失密码!", "txt_reg_QQ")]
        [InlineData("btn_reg_Register", "txt_reg_UserName=player1|txt_reg_Pwd=secret1|txt_reg_PwdAgain=secret1|txt_reg_Email=p1@example.com|txt_reg_QQ=12345|txt_reg_Recommend=player1", "新注册用户不能与推荐人相同!", "txt_reg_Recommend")]
        [InlineData("btn_rec_Recharge", "txt_rec_UserName=", "请填写辅助账号!", "txt_rec_UserName")]
        [InlineData("btn_rec_Recharge", "txt_rec_UserName=player1", "请填写充值卡号!", "txt_rec_CardNum")]
        [InlineData("btn_rec_Recharge", "txt_rec_UserName=player1|txt_rec_CardNum=CARD001", "请填写充值卡密钥!", "txt_rec_CardPwd")]
        [InlineData("btn_up_Update", "txt_up_UserName=", "请填写辅助账号!", "txt_up_UserName")]
        [InlineData("btn_up_Update", "txt_up_UserName=player1", "请填写原辅助密码!", "txt_up_Pwd")]
        [InlineData("btn_up_Update", "txt_up_UserName=player1|txt_up_Pwd=secret1|txt_up_PwdNew=abc|txt_up_PwdNewAgain=abc", "新辅助密码不能为空且长度至少为6位!", "txt_up_PwdNew")]
        [InlineData("btn_up_Update", "txt_up_UserName=player1|txt_up_Pwd=secret1|txt_up_PwdNew=newpass1|txt_up_PwdNewAgain=newpass2", "辅助密码与确认密码不一致!", "txt_up_PwdNewAgain")]
        [InlineData("btn_FindPwd", "txt_fd_UserName=abc", "辅助账号不能为空且长度至少为6位!", "txt_fd_UserName")]
        [InlineData("btn_FindPwd", "txt_fd_UserName=player1", "QQ号或邮箱格式不正确!", "txt_fd_Email")]
        public void FieldChecksShowAMessageFocusTheFieldAndSendNothing(string button, string fields, string message, string focused)
        {
            // Each row gives the button, the fields as "name=value|name=value", the expected
            // message and the control that should get focus. In the second row, a password of one
            // space still counts as missing.
            using (Dialog d = new Dialog())
            {
                // Splitting on '=' gives a name and value pair for Fill. "txt_lg_UserName="
                // becomes ("txt_lg_UserName", ""), which sets the field to empty.
                foreach (string field in fields.Split('|'))
                    d.Fill(field.Split('='));
                d.Click(button);
                Assert.Equal(message, d.NextMessage());
                Assert.Equal(focused, d.Form.ActiveControl.Name);
                // The 50 ms pause gives any stray request time to arrive. Available being 0 then
                // shows that the check stopped the send.
                Thread.Sleep(50);
                Assert.Equal(0, d.Server.Available);
                Assert.True(d.Find<Button>(button).Enabled);
            }
        }
    }
}
