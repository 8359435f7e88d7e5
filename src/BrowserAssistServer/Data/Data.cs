/*
 * Plain property-bag classes that carry string values, plus the two bools ReConnected and IsStop,
 * between requests and replies. Each property reads and writes its private field directly, with no
 * checks, so any value, including null, is kept as given. Strings start as null and bools as false
 * until set. When an object goes through XmlSerializer, only the public properties are written and
 * read, so renaming a property changes the XML element name, while renaming a private field does
 * not.
 */
namespace BrowserAssistServer.Data
{
    // init接口传输参数C
    public class TransferInitData_c
    {
        /// <summary>
        /// Any text is accepted, with no format check, and version ordering is left to whoever
        /// reads it.
        /// </summary>
        private string versionNum; //版本号
        public string VersionNum
        {
            get { return versionNum; }
            set { versionNum = value; }
        }
        private string playGame; //游戏代号
        public string PlayGame
        {
            get { return playGame; }
            set { playGame = value; }
        }
        private string macAddress; //MAC地址
        public string MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }
    }
    // user接口传输参数S
    public class TransferUserData_s
    {
        private string userName; //账号
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        /// <summary>
        /// Kept exactly as supplied, because the class applies no transformation.
        /// </summary>
        private string userPwd; //密码
        public string UserPwd
        {
            get { return userPwd; }
            set { userPwd = value; }
        }
        private string email; //邮箱
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        private string macAddress; //MAC地址
        public string MacAddress
        {
            get { return macAddress; }
            set { macAddress = value; }
        }
        private string playGame; //游戏代号
        public string PlayGame
        {
            get { return playGame; }
            set { playGame = value; }
        }
        private string recommend; //推荐人
        public string Recommend
        {
            get { return recommend; }
            set { recommend = value; }
        }
        private string qqNum; //QQ
        public string QqNum
        {
            get { return qqNum; }
            set { qqNum = value; }
        }
        /// <summary>
        /// Because this is a bool, XML that lacks this element deserializes to false rather than
        /// null.
        /// </summary>
        private bool reConnected;
        public bool ReConnected
        {
            get { return reConnected; }
            set { reConnected = value; }
        }
    }
    // rechange接口传输参数S
    public class TransferRechargeData_s
    {
        private string userName; //账号
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string playGame; //游戏代号
        public string PlayGame
        {
            get { return playGame; }
            set { playGame = value; }
        }
        private string cardNum; //卡号
        public string CardNum
        {
            get { return cardNum; }
            set { cardNum = value; }
        }
        private string cardPwd; //卡密
        public string CardPwd
        {
            get { return cardPwd; }
            set { cardPwd = value; }
        }
    }
    // rechange接口返回参数C
    public class TransferRechargeData_c
    {
        private string showMsg; //展示的信息
        public string ShowMsg
        {
            get { return showMsg; }
            set { showMsg = value; }
        }
        /// <summary>
        /// Held as a string, not a DateTime, so no date format is enforced and the producer's text
        /// passes through unchanged.
        /// </summary>
        private string expireTime; //失效时间
        public string ExpireTime
        {
            get { return expireTime; }
            set { expireTime = value; }
        }
    }
    // login接口返回参数C
    public class TransferLoginData_c
    {
        private string expireTime; //失效时间
        public string ExpireTime
        {
            get { return expireTime; }
            set { expireTime = value; }
        }
        private string showMsg; //展示的信息
        public string ShowMsg
        {
            get { return showMsg; }
            set { showMsg = value; }
        }
        /// <summary>
        /// This is the only field that TransferLoginData_c has beyond the ShowMsg and ExpireTime
        /// pair also found in TransferRechargeData_c.
        /// </summary>
        private string detailInfo; // 详细信息
        public string DetailInfo
        {
            get { return detailInfo; }
            set { detailInfo = value; }
        }
    }
    // reg接口返回参数C
    public class TransferRegData_c
    {
        /// <summary>
        /// TransferRegData_c, TransferUpdateData_c, TransferLogOutData_c and TransferMsgData all
        /// hold a single ShowMsg. XmlSerializer names the root element after the class by default,
        /// so XML written from one of them won't deserialize as another.
        /// </summary>
        private string showMsg; //展示的信息
        public string ShowMsg
        {
            get { return showMsg; }
            set { showMsg = value; }
        }
    }
    // update接口传输参数S
    public class TransferUpdateData_s
    {
        private string userName; //账号
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string userPwd; //密码
        public string UserPwd
        {
            get { return userPwd; }
            set { userPwd = value; }
        }
        /// <summary>
        /// Carried next to UserPwd in the same object, and the class never compares the two values.
        /// </summary>
        private string newUserPwd; //新密码
        public string NewUserPwd
        {
            get { return newUserPwd; }
            set { newUserPwd = value; }
        }
        private string playGame; //游戏代号
        public string PlayGame
        {
            get { return playGame; }
            set { playGame = value; }
        }
    }
    // update接口返回参数C
    public class TransferUpdateData_c
    {
        private string showMsg; //展示的信息
        public string ShowMsg
        {
            get { return showMsg; }
            set { showMsg = value; }
        }
    }
    // find接口传输参数S
    public class TransferFindData_s
    {
        private string userName; //账号
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        /// <summary>
        /// One string holds either kind of value and nothing here tells which. QqNum below is a
        /// separate property, so a caller may fill both.
        /// </summary>
        private string emailOrQQ; //邮箱或QQ
        public string EmailOrQQ
        {
            get { return emailOrQQ; }
            set { emailOrQQ = value; }
        }
        private string playGame; //游戏代号
        public string PlayGame
        {
            get { return playGame; }
            set { playGame = value; }
        }
        private string qqNum; //QQ
        public string QqNum
        {
            get { return qqNum; }
            set { qqNum = value; }
        }
    }
    // find接口返回参数C
    public class TransferFindData_c
    {
        private string showMsg; //展示的信息
        public string ShowMsg
        {
            get { return showMsg; }
            set { showMsg = value; }
        }
        private string findPwd; //找回的密码
        public string FindPwd
        {
            get { return findPwd; }
            set { findPwd = value; }
        }
    }
    // logout接口返回参数C
    public class TransferLogOutData_c
    {
        private string showMsg; //展示的信息
        public string ShowMsg
        {
            get { return showMsg; }
            set { showMsg = value; }
        }
    }

    //版本 xml返回结果
    public class TransferVerData
    {
        /// <summary>
        /// A plain string, so any comparison against VersionNum from TransferInitData_c is done as
        /// text by the consumer.
        /// </summary>
        private string ver;
        public string Ver
        {
            get { return ver; }
            set { ver = value; }
        }

        private string playGame;
        public string PlayGame
        {
            get { return playGame; }
            set { playGame = value; }
        }

        /// <summary>
        /// Defaults to false, so XML without this element reads as not stopped.
        /// </summary>
        private bool isStop;
        public bool IsStop
        {
            get { return isStop; }
            set { isStop = value; }
        }

        /// <summary>
        /// Stored as a string rather than a Uri, so a malformed address is only caught where it is
        /// used.
        /// </summary>
        private string updateUrl;
        public string UpdateUrl
        {
            get { return updateUrl; }
            set { updateUrl = value; }
        }
    }

    //返回信息
    public class TransferMsgData
    {
        private string showMsg; //展示的信息
        public string ShowMsg
        {
            get { return showMsg; }
            set { showMsg = value; }
        }
    }
}
