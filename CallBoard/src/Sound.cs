/*
 * Plays a media file for a fixed time through the Windows MCI string interface. Play opens the
 * file under a fixed alias and starts it, then blocks the calling thread for playTime
 * milliseconds. It then stops and closes the alias, so the next Play can open it again.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace CallBoard
{
    class Sound
    {
        /// <summary>
        /// API の MCI を操作する。
        /// </summary>
        /// <param name="command"></param>
        /// <param name="buffer"></param>
        /// <param name="bufferSize"></param>
        /// <param name="hwndCallback"></param>
        /// <returns></returns>
        [DllImport("winmm.dll", EntryPoint = "mciSendString", CharSet = CharSet.Auto)]
        private static extern int mciSendString(string command,
                                                StringBuilder buffer,
                                                int bufferSize,
                                                IntPtr hwndCallback);

        /// <summary>
        /// The quotes placed around the path in Play allow the path to contain spaces.
        /// </summary>
        private readonly string aliasName = "MediaFile";

        private readonly string filePath = "";

        /// <summary>
        /// Milliseconds, as passed to Thread.Sleep.
        /// </summary>
        private readonly int playTime;

        public Sound(string filePath, int playTime)
        {
            this.filePath = filePath;
            this.playTime = playTime;
        }
        /// <summary>
        /// ファイルを再生する。
        /// </summary>
        public void Play()
        {
            // まずはファイルを開く
            if (mciSendString("open \"" + filePath + "\" alias " + aliasName, null, 0, IntPtr.Zero) != 0)
            {
                // A nonzero result means MCI could not open the file, so playback is skipped
                // without raising an error.
                return;
            }
            // 再生
            mciSendString("play " + aliasName, null, 0, IntPtr.Zero);
            // The play command returns at once, so this sleep sets how long the sound is heard; on
            // the UI thread it freezes the window for that time.
            Thread.Sleep(playTime);
            // ファイルを停止する
            mciSendString("stop " + aliasName, null, 0, IntPtr.Zero);
            // ファイルを閉じる
            mciSendString("close " + aliasName, null, 0, IntPtr.Zero);
        }
    }
}
