namespace Printer_Utility
{
    /// <summary>
    /// ﾌｫﾝﾄ変換範囲
    /// </summary>
    enum MakeFontScopeType
    {
        /// <summary>
        /// 全角文字
        /// </summary>
        FullCharacters = 1,
        //------------------------------------------------
        /// <summary>
        /// ASCII コード
        /// </summary>
        FullASCII = 0,
    }
}
