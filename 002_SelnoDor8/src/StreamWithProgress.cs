using System;
using System.IO;

namespace IxneLia
{
    public class StreamWithProgress : Stream
    {
        private readonly FileStream file;
        private readonly long length;
        private long bytesRead;

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

        public StreamWithProgress(FileStream file)
        {
            this.file = file;
            length = file.Length;
            bytesRead = 0;
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(bytesRead, length));
        }

        public double GetProgress()
        {
            return ((double)bytesRead) / file.Length;
        }

        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => false;
        public override long Length => length;

        public override long Position
        {
            get => bytesRead;
            set => throw new NotSupportedException();
        }

        public override void Flush()
        {
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int result = file.Read(buffer, offset, count);
            bytesRead += result;
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(bytesRead, length));
            return result;
        }

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        public class ProgressChangedEventArgs : EventArgs
        {
            public long BytesRead;
            public long Length;

            public ProgressChangedEventArgs(long BytesRead, long Length)
            {
                this.BytesRead = BytesRead;
                this.Length = Length;
            }
        }
    }
}
