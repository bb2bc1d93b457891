namespace Common_Method
{
    using System.Diagnostics;

    using System.IO;

    /// <summary>
    /// 检查新版本的函数
    /// </summary>
    public class CheckVersion
    {
        /// <summary>
        /// 自动升级的启动程序名称
        /// </summary>
        public const string strAppName = "CheckAndUpdate.exe";

        /// <summary>
        /// 判断启动程序是否存在
        /// </summary>
        /// <returns></returns>
        public static bool AppExist()
        {
            // The path is relative, so it resolves against the current working directory, not the
            // assembly folder.
            return File.Exists(strAppName);
        }

        /// ----------------------------------------------------------------
        /// <summary>
        ///     Checks for new versions by starting the update tool </summary>
        /// ----------------------------------------------------------------
        public static void CheckNewVersion(bool thesameshow, string url, string apTitle, string apversion)
        {
            // 只有当Check工具存在时才检查
            if (AppExist())
            {
                // Arguments are "|key|value" pairs in one string with no quoting, so a value
                // containing '|' or a space would be split apart by the tool.
                string strArgs = "";

                // 配置检查
                bool checkExistFile = (!thesameshow);

                // checkExistFile is always the inverse of theSameShow, so both are passed for the
                // tool to read.
                strArgs += "|theSameShow|" + thesameshow.ToString();
                strArgs += "|checkExistFile|" + checkExistFile.ToString();
                strArgs += "|URL|" + url;
                strArgs += "|productName|" + apTitle;
                strArgs += "|productVersion|" + apversion;

                // 启动检查工具
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = CheckVersion.strAppName;
                startInfo.Arguments = strArgs;

                // The process is started and not awaited, and its exit code is never checked; only
                // its handle is released.
                Process.Start(startInfo)?.Dispose();

            }
        }

    }
}
