/*
 * Starts the main window only when this process can take the mutex named by AppClass.AppName.
 * Otherwise it shows a message and exits, and it releases the mutex once the window closes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
namespace CallBoard
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mutexオブジェクトを作成する
            var mutex = new Mutex(false, AppClass.AppName);

            // Tracks ownership so that the finally block releases only a mutex this process holds,
            // since ReleaseMutex throws for a mutex that is not owned.
            var hasHandle = false;

            try
            {
                // WaitOne with a zero timeout tests and returns at once. An
                // AbandonedMutexException means the previous owner ended without releasing, and
                // ownership still passes to this thread.
                try
                {
                    // ミューテックスの所有権を要求する
                    hasHandle = mutex.WaitOne(0, false);
                }
                catch (AbandonedMutexException)
                {
                    // 破棄されたことを無視する
                    hasHandle = true;
                }

                // 得られたか調べる
                if (hasHandle == false)
                {
                    // 得られなかった場合は、すでに起動していると判断して終了
                    MessageBox.Show("多重起動はできません。");
                    // Returning here still runs the finally block, which closes the handle.
                    return;
                }
                // 得られた場合の処理
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks until the main form closes, so the mutex is held for the whole run.
                Application.Run(new MainForm());
            }
            finally
            {
                // ミューテックスを解放する
                if (hasHandle)
                    mutex.ReleaseMutex();

                mutex.Close();
            }
        }
    }
}
