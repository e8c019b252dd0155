namespace CF4700ConditionConverter.Utilities
{
    /// <summary>
    /// イベントタイプ
    /// </summary>
    /// <remarks>
    /// フォーム上でイベントが起きる時の通知先のタイプ
    /// </remarks>
    public enum EventTypes
    {
        /// <summary>
        /// The values are implicit after 0, so inserting a member shifts every later value.
        /// </summary>
        FormDeactivated = 0,

        MouseDown,

        TabChanged,

        /// <summary>
        /// 条件ファイルの数が変化した時
        /// </summary>
        ConditionFileNoChanged,
        
        /// <summary>
        /// パネルファイルがドロップされた
        /// </summary>
        ConvertFileInput,

        /// <summary>
        /// ThreadStarting and ThreadFinished are meant to come as a pair around background work.
        /// </summary>
        ThreadStarting,

        ThreadFinished,

        /// <summary>
        /// パネルが入ったフォルダがドロップされた
        /// </summary>
        ConvertFolderInput,

        /// <summary>
        /// プログレスバーの値が更新された
        /// </summary>
        ProgressBarMaxNotifying,

        /// <summary>
        /// プログレスバーの値が更新された
        /// </summary>
        ProgressBarCurrentNotifying
    }
}
