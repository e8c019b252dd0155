using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CF4700ConditionConverter.Utilities
{
    /// <summary>
    /// Win32 helpers for pausing redraw of a control and for checking cursor position and design
    /// mode.
    /// </summary>
    public class DrawingSupport
    {
        //ウィンドウメッセージ
        public const int WM_SETREDRAW = 0xb;
        //No
        public const int Win32False = 0;
        //Yes
        public const int Win32True = 1;

        /*
         * 名称：SendMessage
         * 機能：ウィンドウメッセージ送信処理を行います
         * 引数：hWnd          Window Handle
         *       msg           Windows Message
         *       wParam        Windows Parameter
         *       lParam        Windows Parameter
         * 戻値：実行結果
         *
         */
        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        public static extern IntPtr SendMessage(
            IntPtr hWnd,  // handle to destination window
            int msg,      // message
            int wParam,   // first message parameter
            int lParam    // second message parameter
            );

        /*
         * 名称：BeginUpdate
         * 機能：描画停止処理を行います
         * 引数：control     Controlクラスを指定します
         * 戻値：なし
         *
         */
        public static void BeginUpdate(Control control)
        {
            //ウィンドウの描画を停止する
            SendMessage(control.Handle, WM_SETREDRAW, Win32False, 0);
        }
        /*
         * 名称：EndUpdate
         * 機能：描画開始
         * 引数：control     Controlクラスを指定します
         * 戻値：なし
         *
         */
        public static void EndUpdate(Control control)
        {
            //ウィンドウの描画を再開する
            SendMessage(control.Handle, WM_SETREDRAW, Win32True, 0);
            // Redraw was off while updating, so the control is repainted once here to show the
            // changes.
            control.Refresh();
        }
        /*
         * 名称：ContainsMouseCursor
         * 機能：マウスカーソルがコントロール範囲内にあるか確認処理を行います
         * 引数：control     Controlクラスを指定します
         * 戻値：判定結果
         *
         */
        public static bool ContainsMouseCursor(Control control)
        {
            //マウスカーソルがコントロール範囲内にあるか確認します
            return control.ClientRectangle.Contains(control.PointToClient(Cursor.Position));
        }

        /*
         * 名称：IsDesignMode
         * 機能：デザインモード判定
         * 引数：なし
         * 戻値：判定結果
         *
         */
        public static bool IsDesignMode()
        {
            //デザインモードの初期値に No を設定
            bool isDesignMode = false;  //No

            //デザインモードであることを判定する
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                //Yes
                isDesignMode = true;
            }
            else if (Process.GetCurrentProcess().ProcessName.ToUpper().Equals("DEVENV"))
            {
                //VisualStudio.NETの動作中であれば デザインモードに設定
                //Yes
                isDesignMode = true;
            }

            // True in the designer, or when the process is the Visual Studio host, where UsageMode
            // alone may report runtime.
            return isDesignMode;            //デザインモード真偽
        }
    }
}
