/*
 * A single helper that hands restarting the process to Application.Restart of Windows Forms.
 */
using System.Windows.Forms;

namespace RenviNor.WinFormAppCenterPlugin
{
    /// <summary>
    /// 应用中心辅助类
    /// </summary>
    public static class AppCenterHelper
    {
        /// <summary>
        /// 重启系统：退出程序，并以相同的参数重新启动
        /// </summary>
        public static void Restart()
        {
            Application.Restart();
        }
    }
}
