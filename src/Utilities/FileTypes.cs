namespace CF4700ConditionConverter.Utilities
{
    /// <summary>
    /// ファイルの種別
    /// </summary>
    /// <remarks>
    /// 1．レイアウト
    /// 2．測定条件
    /// 3．付帯情報
    /// 4．比較器条件
    /// 5．リレー条件
    /// </remarks>
    public enum FileTypes
    {
        /// <summary>
        /// レイアウト
        /// </summary>
        Layout = 0,

        /// <summary>
        /// 測定条件
        /// </summary>
        Measure,

        /// <summary>
        /// 付帯情報
        /// </summary>
        Info,

        /// <summary>
        /// 比較器条件
        /// </summary>
        Comparator,

        /// <summary>
        /// リレー条件
        /// </summary>
        Relay
    }
}
