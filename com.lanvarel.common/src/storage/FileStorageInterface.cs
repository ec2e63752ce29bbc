/*
 * Stores bytes in one file on the local disk through the IFile contract: Initialize opens a shared
 * read-write stream, Write puts data at a byte offset and flushes, and UnInitialize closes that
 * stream. Length, Copy and Delete work whether the stream is open or not.
 */
using System.IO;

namespace com.lanvarel.hardware.storage
{
    public interface IFile
    {
        void Initialize();
        void UnInitialize();
        bool Exists();
        void Delete();
        int GetLength();
        void Write(byte[] data, int offset);
    }

    /// <summary>
    /// IFile over a file of the local file system. Initialize creates the file if it is missing.
    /// </summary>
    public class FileStorageInterface : IFile
    {
        private readonly string _path;
        private FileStream _stream;

        public FileStorageInterface(string path)
        {
            _path = path;
        }

        public void Initialize()
        {
            // Closes any stream from an earlier call so a repeated Initialize does not leave a
            // second handle open; OpenOrCreate keeps existing file contents.
            UnInitialize();
            string dir = Path.GetDirectoryName(Path.GetFullPath(_path));
            Directory.CreateDirectory(dir);
            _stream = new FileStream(_path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
        }

        public void UnInitialize()
        {
            if (_stream != null)
            {
                _stream.Dispose();
                _stream = null;
            }
        }

        public bool Exists()
        {
            return File.Exists(_path);
        }

        public void Delete()
        {
            // The stream is closed first so this object does not hold the file open while it is
            // deleted.
            UnInitialize();
            File.Delete(_path);
        }

        public int GetLength()
        {
            return (int)GetLengthLong();
        }

        public long GetLengthLong()
        {
            return _stream != null ? _stream.Length : new FileInfo(_path).Length;
        }

        public void Write(byte[] data, int offset)
        {
            // Writes the whole array starting at offset, so 3 bytes at offset 10 fill bytes 10 to
            // 12, then flushes so other handles see them.
            _stream.Position = offset;
            _stream.Write(data, 0, data.Length);
            _stream.Flush();
        }

        public string GetPath()
        {
            return _path;
        }

        public void Copy(string destination)
        {
            // Flushing first lets the separate read handle below see everything written so far;
            // FileShare.ReadWrite lets it open beside the stream.
            if (_stream != null)
            {
                _stream.Flush();
            }
            using (var source = new FileStream(_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var target = File.Create(destination))
            {
                source.CopyTo(target);
            }
        }
    }
}
