using System.Text;
using System.Runtime.InteropServices;

namespace Pub_Class
{
    public class ClsIni
    {
        [DllImport("kernel32")]//返回0表示失败，非0为成功   
        private static extern long WritePrivateProfileString(string section,string Key, string Val, string filePath);//写INI声明   
 
        [DllImport("kernel32")]//返回取得字符串缓冲区的长度   
        private static extern int GetPrivateProfileString(string section,string key,string def,StringBuilder retVal,int size,string fielPath);//读INI声明  

        /// <summary>   
        /// 写INI文件
        /// </summary>   
        /// <param name="section">项目名称(如 [TypeName] )</param>   
        /// <param name="key">键</param>   
        /// <param name="keyvalue">值</param>   
        /// <param name="FileName">路径</param>   
        public static bool WriteIni(string section, string key, string keyvalue, string FileName)  
        {   
            return WritePrivateProfileString(section, key, keyvalue, FileName) != 0;
        }

        /// <summary>   
        /// 读取INI文件   
        /// </summary>   
        /// <param name="section">项目名称(如 [TypeName] )</param>   
        /// <param name="key"> 键 </param>   
        /// <param name="FileName">路径</param>   
        public static string ReadIni(string section, string key, string FileName)  
        {   
            // Values longer than 254 characters come back truncated, since the buffer holds 255
            // including the terminator.
            StringBuilder temp=new StringBuilder(255);
            // A missing key or file yields the default text passed here rather than an empty
            // string; the returned length is not checked.
            GetPrivateProfileString(section, key, "没有找到！", temp,
                        255, FileName);
            return temp.ToString();
        }
    }
}
