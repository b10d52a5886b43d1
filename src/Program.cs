/*
 * Starts ffmpeg in a hidden window to re-encode the file named by the first argument into a
 * VP9/Opus .webm beside it, then exits without waiting.
 */
using System;

namespace Console_webm
{
    class Program
    {
        static void Main(string[] args)
        {
            // Throws IndexOutOfRangeException when no argument is given.
            string input = args[0];
            // Only the extension changes, so clip.mp4 becomes clip.webm in the same folder.
            string output = System.IO.Path.ChangeExtension(input, ".webm");
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
            info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            info.FileName = Environment.GetEnvironmentVariable("FFMPEG") ?? @"D:\WEBM\ffmpeg.exe";
            // Both paths are wrapped in quotes so names with spaces stay one argument.
            info.Arguments = @"-i """ + input + @""" -c:v libvpx-vp9 -crf 30 -s 1920x1080  -b:v 800k -b:a 48k -r 23.98 -c:a libopus """ + output + @"""";
            p.StartInfo = info;
            p.Start();
        }
    }
}
