namespace Pub_Class
{
    /// <summary>
    /// Connection settings as bare public fields; nothing here checks or fills them.
    /// </summary>
    public class ClsSqlHelper
    {
        public string sServer;//服务器
        public string sDataBase;//数据库
        public string sUser;//用户名
        public string sPassword;//密码
    }
}
