/*
 * Appends log text to one file per day, named from a base name plus the date, and reopens the file
 * when the day changes. Every write takes the same static lock that guards singleton creation,
 * calls CheckDate, and writes through an auto-flushing StreamWriter. The WriteLine variants prefix
 * a millisecond timestamp. The path-and-filename overloads store the new target before the date
 * check, and CheckDate reopens the file when the day or the target changes. _logQueue_DidEnqueue
 * drains queued entries under the same lock and writes each one the same way.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Text;
using System.Threading;

namespace Norvabex.Com
{
    /// <summary>
    /// 날짜별 파일로그 생성 클래스
    /// </summary>
    /// <example>
    /// <code>
    /// /// instance를 이용한 방법
    /// LogText lt = LogText.Instance;
    /// 
    /// lt.Write(@"d:\temp\log\", "logfile.txt", "Write Test~~\r\n");
    /// 
    /// lt.WriteLine(@"d:\temp\log\", "logfile.txt", "WriteLine Test~~");
    /// </code>
    /// </example>
    public sealed class LogText : TraceListener
    {
        #region Single Thread Instance
        /// <summary>
        /// volatile works with the double-checked lock in Instance, so another thread never sees a
        /// reference to a partly built object.
        /// </summary>
        private static volatile LogText _logText;
        /// <summary>
        /// Besides guarding creation, this static object is the lock for every write, so all
        /// LogText instances share it.
        /// </summary>
        private static object _dummy = new object();

        /// <summary>
        /// LogText SingleTon Instance
        /// </summary>
        public static LogText Instance
        {
            get
            {
                if (_logText == null)
                {
                    lock(_dummy)
                    {
                        // Checked again inside the lock because another thread may have created
                        // the instance while this one waited.
                        if (_logText == null)
                        {
                            _logText = new LogText();
                        }
                    }
                }
                return _logText;
            }
        }
        #endregion

        private string _path;		// 로그 디렉토리
        private string _fileName;	// 로그 파일명
        /// <summary>
        /// Stays at the default DateTime value until GenerateFilename runs. For the parameterless
        /// constructor, the first CheckDate after a path is given therefore always opens a file.
        /// </summary>
        private DateTime _curDate;	// 현재 체크된 날짜
        private StreamWriter _stream;	// 로그 출력용 스트림 writer
        private string _openTarget;	// 열린 로그의 디렉토리|파일명
        /// <summary>
        /// The handler reads each entry as { kind, message, path, filename }. Kind "l" means a
        /// timestamped line, and any other kind means raw text.
        /// </summary>
        private TriggeredQueue<string[]> _logQueue = new TriggeredQueue<string[]>();

        /// <summary>
        /// LogText Constructor
        /// </summary>
        public LogText()
        {
        }

        /// <summary>
        /// LogText Constructor with parameter
        /// </summary>
        /// <param name="path">로그 path</param>
        /// <param name="filename">로그 filename</param>
        public LogText(string path, string filename)
        {
            _path = path;
            _fileName = filename;
            // Opened in append mode, so restarting on the same day adds to the existing file.
            // AutoFlush pushes every write to disk at once.
            _stream = new StreamWriter(GenerateFilename, true) { AutoFlush = true };
        }
      
        /// <summary>
        /// 로그 Filename 반환
        /// </summary>
        private string GenerateFilename
        {
            // generate the log filename again and again..
            get
            {
                // Setting _curDate as a side effect is what lets CheckDate tell when the day has
                // changed since the file was opened.
                _curDate = DateTime.Today;

                // The base name has its extension removed, then gets an underscore and the
                // eight-digit date, then the original extension, then ".txt". For "logfile.txt"
                // that is "logfile_" + date + ".txt.txt".
                string filename =
                    Path.Combine(_path,
                        string.Format("{0}_{1}{2}.txt",
                            Path.GetFileNameWithoutExtension(_fileName),
                            _curDate.ToString("yyyyMMdd"),
                            Path.GetExtension(_fileName))
                        );

                return filename;
            }
        }

        /// <summary>
        /// 로그를 기입
        /// </summary>
        /// <param name="message">로그 메시지</param>
        public override void Write(string message)
        {
            lock (_dummy)
            {
                // Before any path is given there is no file to write, and the message is dropped.
                if (_path == null)
                {
                    return;
                }

                CheckDate();

                // When the stream can no longer be written, the message is dropped without an
                // error.
                if (_stream.BaseStream.CanWrite)
                {
                    _stream.Write(message);
                }
            }
        }

        /// <summary>
        /// 로그를 기입
        /// </summary>
        /// <param name="message">로그 메시지</param>
        public override void WriteLine(string message)
        {
            lock (_dummy)
            {
                if (_path == null)
                {
                    return;
                }

                CheckDate();

                if (_stream.BaseStream.CanWrite)
                {
                    var sb = new StringBuilder();
                    // InvariantCulture keeps the timestamp format the same on every machine
                    // culture: date, time to milliseconds, " - ", then the message.
                    sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
                    sb.Append(" - ");
                    sb.Append(message);

                    _stream.WriteLine(sb.ToString());
                }
            }
        }

        /// <summary>
        /// 로그를 기입(경로와 파일명 지정)
        /// </summary>
        /// <param name="path">로그 path</param>
        /// <param name="filename">로그 filename</param>
        /// <param name="message">로그 메시지</param>
        public void Write(string path, string filename, string message)
        {
            lock (_dummy)
            {
                // Stored for CheckDate, which opens the file they name on the first write, on the
                // first write after midnight, and whenever they differ from the open file's.
                _path = path;
                _fileName = filename;

                CheckDate();

                if (_stream.BaseStream.CanWrite)
                {
                    _stream.Write(message);
                }
            }
        }

        /// <summary>
        /// 로그를 기입(경로와 파일명 지정)
        /// </summary>
        /// <param name="path">로그 path</param>
        /// <param name="filename">로그 filename</param>
        /// <param name="message">로그 메시지</param>
        public void WriteLine(string path, string filename, string message)
        {
            lock (_dummy)
            {
                _path = path;
                _fileName = filename;

                CheckDate();

                if (_stream.BaseStream.CanWrite)
                {
                    var sb = new StringBuilder();
                    sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
                    sb.Append(" - ");
                    sb.Append(message);

                    _stream.WriteLine(sb.ToString());
                }
            }
        }

        private void _logQueue_DidEnqueue(object sender, DidEnqueueEventArgs<string[]> e)
        {
            lock (_dummy)
            {
                // One call empties the whole queue, so entries that arrive while it holds the lock
                // are written by this same pass.
                while (!_logQueue.IsEmpty)
                {
                    var queue = _logQueue.Dequeue();
                    _path = queue[2];
                    _fileName = queue[3];
                    CheckDate();

                    if (!_stream.BaseStream.CanWrite)
                    {
                        // Stops draining and leaves the remaining entries in the queue until the
                        // next enqueue triggers the handler again.
                        return;
                    }

                    if (queue[0] == "l")
                    {
                        var sb = new StringBuilder();
                        sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
                        sb.Append(" - ");
                        sb.Append(queue[1]);

                        _stream.WriteLine(sb.ToString());
                    }
                    else
                    {
                        _stream.Write(queue[1]);
                    }
                }
            }
        }

        /// <summary>
        /// 로그 출력용 스트림 writer를 닫는다.
        /// </summary>
        /// <param name="disposing">flag</param>
        protected override void Dispose(bool disposing)
        {
            // Only closes the writer. The static Instance keeps pointing at this object.
            if (disposing && _stream != null)
            {
                _stream.Close();
            }
        }

        /// <summary>
        /// 로그 날짜를 체크하여 로그파일을 교체한다.
        /// </summary>
        private void CheckDate()
        {
            // check log date yesterday, or another log directory or filename
            if (_curDate.CompareTo(DateTime.Today) != 0 || _openTarget != _path + "|" + _fileName)
            {
                // close logs
                if (_stream != null) _stream.Close();
                _openTarget = _path + "|" + _fileName;

                // regenerate logs
                _stream = new StreamWriter(GenerateFilename, true) { AutoFlush = true };
            }
        }
    }
}
