// Part of the stand-ins for the Kinect sensor and the microphone (see the README):
// a device that "hears" a text file, one utterance a line, from the file's end at the
// moment it starts listening, waiting for more until it is stopped.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace stubs
{
    class TailStream : Stream
    {
        readonly FileStream file;
        readonly Func<string, string> heard;
        readonly MemoryStream line = new MemoryStream();
        byte[] pending = new byte[0];
        int offset;
        volatile bool stopped;

        // heard: what the device makes of each line it hears, handed on to its reader
        public TailStream(string path, Func<string, string> heard)
        {
            file = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
            file.Seek(0, SeekOrigin.End);
            this.heard = heard;
        }

        // Events go through the context that was current when listening started (the form's UI thread).
        public static void Raise(SynchronizationContext context, Action raise)
        {
            if (context == null)
                raise();
            else
                context.Post(_ => raise(), null);
        }

        public void Stop()
        {
            stopped = true;
        }

        public override int Read(byte[] buffer, int index, int count)
        {
            while (offset == pending.Length)
            {
                int b = file.ReadByte();
                if (stopped)
                {
                    file.Dispose();
                    return 0;
                }
                if (b < 0)
                    Thread.Sleep(20);
                else if (b != '\n')
                    line.WriteByte((byte)b);
                else
                {
                    pending = Encoding.UTF8.GetBytes(heard(Encoding.UTF8.GetString(line.ToArray()).TrimEnd('\r')) + "\n");
                    offset = 0;
                    line.SetLength(0);
                }
            }
            int n = Math.Min(count, pending.Length - offset);
            Array.Copy(pending, offset, buffer, index, n);
            offset += n;
            return n;
        }

        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return false; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
        public override void Flush() { }
        public override long Seek(long o, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
        public override void Write(byte[] buffer, int index, int count) { throw new NotSupportedException(); }
    }
}
