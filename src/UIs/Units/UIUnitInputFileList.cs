/*
 * Shows five file-path rows, one for each FileTypes value, and treats them as a single drop
 * target. Each row forwards its drag events to the shared handlers here. Those handlers light up
 * all rows together while files hover and restore them only once the drag has left the whole list.
 * Dropped paths are passed on through uIOperator.
 */
using System;
using System.Windows.Forms;
using CF4700ConditionConverter.UIs.CustomUIs;
using CF4700ConditionConverter.Utilities;

namespace CF4700ConditionConverter.UIs.Units
{
    /// <summary>
    /// 5種類のファイルパス欄を持つ。
    /// </summary>
    /// <remarks>
    /// 1．レイアウト 2．測定条件 3．付帯情報 4．比較器条件 5．リレー条件
    /// </remarks>
    public partial class UIUnitInputFileList : UIBase
    {
        public UIUnitInputFileList()
        {
            // The designer code gives every row FileTypes.Layout, so the assignments below must
            // run after InitializeComponent to give each row its own type; placed before it, they
            // would hit null fields.
            this.InitializeComponent();

            // ファイルタイプを設定する
            this.uiPartInputFileLayout.FileType = FileTypes.Layout;
            // Each row gets its own type here; a sixth row would also need its own handler wiring
            // below and its own colour calls in both drag handlers.
            this.uiPartInputFileMeasure.FileType = FileTypes.Measure;
            this.uiPartInputFileInfo.FileType = FileTypes.Info;
            this.uiPartInputFileComparator.FileType = FileTypes.Comparator;
            this.uiPartInputFileRelay.FileType = FileTypes.Relay;

            // イベントハンドラ設定をする
            // ドラッグドロップ時
            this.uiPartInputFileLayout.DragDropCallback += this.DragDropOccurred;
            // All five rows share the same three handlers and the handlers never read sender, so
            // which row raised the event does not change the outcome.
            this.uiPartInputFileMeasure.DragDropCallback += this.DragDropOccurred;
            this.uiPartInputFileInfo.DragDropCallback += this.DragDropOccurred;
            this.uiPartInputFileComparator.DragDropCallback += this.DragDropOccurred;
            this.uiPartInputFileRelay.DragDropCallback += this.DragDropOccurred;

            // ドラッグドロップした要素が上に来た時
            this.uiPartInputFileLayout.DragEnterCallback += this.DragEnterOccurred;
            this.uiPartInputFileMeasure.DragEnterCallback += this.DragEnterOccurred;
            this.uiPartInputFileInfo.DragEnterCallback += this.DragEnterOccurred;
            this.uiPartInputFileComparator.DragEnterCallback += this.DragEnterOccurred;
            this.uiPartInputFileRelay.DragEnterCallback += this.DragEnterOccurred;

            // ドラッグドロップした要素が上から去った時
            this.uiPartInputFileLayout.DragLeaveCallback += this.DragLeaveOccurred;
            this.uiPartInputFileMeasure.DragLeaveCallback += this.DragLeaveOccurred;
            this.uiPartInputFileInfo.DragLeaveCallback += this.DragLeaveOccurred;
            this.uiPartInputFileComparator.DragLeaveCallback += this.DragLeaveOccurred;
            this.uiPartInputFileRelay.DragLeaveCallback += this.DragLeaveOccurred;
        }

        #region ドラッグドロップイベントハンドラ処理

        /// <summary>
        /// ドラッグドロップイベント処理
        /// </summary>
        /// <param name="sender">送信側</param>
        /// <param name="e">ドラッグイベントエレメント</param>
        private void DragDropOccurred(object sender ,DragEventArgs e)
        {
            // ドラッグドロップで渡されたファイルを配布する
            uIOperator.SetCF4500FileByDragDrop((string[])e.Data.GetData(DataFormats.FileDrop, false));
        }

        /// <summary>
        /// ドラッグドロップのドラッグが入ってきたときの処理
        /// </summary>
        /// <param name="sender">送信側</param>
        /// <param name="e">ドラッグイベントエレメント</param>
        private void DragEnterOccurred(object sender, DragEventArgs e)
        {
            // Only file drops set Effect and change colours, and the whole list glows together,
            // not just the row under the cursor. All five changes sit between one BeginUpdate and
            // EndUpdate pair on this control.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // 描画更新始め
                DrawingSupport.BeginUpdate(this);

                // 効果を付ける
                e.Effect = DragDropEffects.All;

                // Glow色へ変更する
                this.uiPartInputFileLayout.SetColorGlowPanel();
                this.uiPartInputFileMeasure.SetColorGlowPanel();
                this.uiPartInputFileInfo.SetColorGlowPanel();
                this.uiPartInputFileComparator.SetColorGlowPanel();
                this.uiPartInputFileRelay.SetColorGlowPanel();

                // 描画更新終わり
                DrawingSupport.EndUpdate(this);
            }
        }

        /// <summary>
        /// ドラッグドロップでドラッグが画面から去ったときの処理
        /// </summary>
        /// <param name="sender">送信側</param>
        /// <param name="e">ドラッグイベントエレメント</param>
        private void DragLeaveOccurred(object sender ,EventArgs e)
        {
            // Dragging from one row into the next raises DragLeave on the first while the cursor
            // is still inside this control. This check keeps the glow in that case and resets all
            // five rows only once the cursor is outside the list. Each reset mirrors a
            // SetColorGlowPanel call in DragEnterOccurred.
            if (!DrawingSupport.ContainsMouseCursor(this))
            {
                // 描画更新始め
                DrawingSupport.BeginUpdate(this);

                // パネルを元に戻す
                this.uiPartInputFileLayout.SetColorDefaultPanel();
                this.uiPartInputFileMeasure.SetColorDefaultPanel();
                this.uiPartInputFileInfo.SetColorDefaultPanel();
                this.uiPartInputFileComparator.SetColorDefaultPanel();
                this.uiPartInputFileRelay.SetColorDefaultPanel();

                // 描画更新終わり
                DrawingSupport.EndUpdate(this);
            }
        }

        #endregion ドラッグドロップイベントハンドラ処理
    }
}
