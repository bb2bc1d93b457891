/*
 * Builds progress-bar status strings by appending localized resource text to caller-supplied text.
 * The text comes through GetResourceString, which must have its resource manager set first.
 */
namespace Common_Method
{
    /// <summary>
    /// 组成输出字符串的方法
    /// </summary>
    public class CombineString
    {
        /// <summary>
        /// 生成正常上传开始的输出格式：项目名 + 正在开始
        /// </summary>
        public static string StartMessageForProgressBar(string context)
        {
            return context + GetResourceString.GetString("MSG_START");
        }

        /// <summary>
        /// 生成正常上传成功的输出格式：项目名 + 成功完成
        /// </summary>
        public static string SucceedMessageForProgressBar(string context)
        {
            return context + GetResourceString.GetString("MSG_SUCCEED");
        }

        /// <summary>
        /// 生成数据有误信息的输出格式
        /// </summary>
        public static string ErrorDataForProgressBar(string title, string context)
        {
            // Uses the localized generic data-error text as the message.
            return ErrorDataForProgressBar(title, context, GetResourceString.GetString("MSG_DATA_FORMAT_WRONG_OR_DATA_ERROR"));
        }

        /// <summary>
        /// 生成数据有误信息的输出格式
        /// </summary>
        public static string ErrorDataForProgressBar(string title, string context, string errormsg)
        {
            // No separator between title and context: "Item" and "A" with "bad" give "ItemA -
            // bad".
            return title + context + " - " + errormsg;
        }

        /// <summary>
        /// 生成发生异常的信息
        /// </summary>
        public static string ExceptionForProgressBar(string context, string errormsg)
        {
            // Context, the localized failure text, a comma and space, then the error message.
            return context + GetResourceString.GetString("MSG_FAIL") + ", " + errormsg;
        }
    }
}
