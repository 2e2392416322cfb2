/*
 * Runs a delegate on a background thread and keeps a list of the threads it started so they can be
 * checked or aborted. Run passes the delegate to ThreadStart, which applies the AsyncRunOption
 * when a job is still running. Stop aborts the old jobs first, Escape drops the new request but
 * still returns true, and any other option starts the new job anyway. ThreadProc runs jobs one at
 * a time under a lock and removes its own thread when the job returns or throws. Stop aborts and
 * joins the live threads and clears the list; Dispose and the finalizer both call it.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Norvabex.Com
{
    public class AsyncHelper : IDisposable
    {
        #region MethodHandler Delegate
        /// <summary>
        /// Two job shapes: one with no arguments and one taking an object array. ThreadProc tells
        /// them apart by their delegate type.
        /// </summary>
        public delegate void ASyncMethodHandler();
        public delegate void ASyncMethodParamHandler(object[] args);
        #endregion

        #region Private Variables
        private AsyncRunOption _runOpt;
        private List<Thread> _thrLst = new List<Thread>();
        /// <summary>
        /// ThreadProc holds this lock for the whole job, so jobs started while another is running
        /// wait for it instead of running in parallel.
        /// </summary>
        private object _dummy = new object();
        /// <summary>
        /// Keeps the last failure reason. A later success does not clear it.
        /// </summary>
        private string _errMsg = "";
        #endregion

        public AsyncHelper(AsyncRunOption runOpt)
        {
            _runOpt = runOpt;
        }

        ~AsyncHelper()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            this.Stop();
        }

        private bool ThreadStart(object method, object[] args)
        {
            if (method == null)
            {
                _errMsg = "[Async] Parameter Error";
                return false;
            }

            // 현재 running 중인 job이 있는 경우 처리 방법
            if (IsRunning)
            {
                if (_runOpt == AsyncRunOption.Stop)
                {
                    // 기존 job을 종료 시키고 새로운 job을 실행
                    Stop();
                }
                else if (_runOpt == AsyncRunOption.Escape)
                {
                    // Reports success even though no new job was started.
                    return true;
                }
            }

            #region Create New Thread
            // 작업 Thread 생성
            Thread threadWorker = new Thread(new ParameterizedThreadStart(ThreadProc));
            // Async
            threadWorker.IsBackground = true;
            // Thread 관리를 위한 목록에 추가
            lock (((System.Collections.ICollection)_thrLst).SyncRoot)
            {
                _thrLst.Add(threadWorker);
            }
            // Task thread Start
            try
            {
                // The thread itself is passed at index 0 so ThreadProc can remove its own entry.
                // Index 1 holds the delegate and index 2 the arguments.
                threadWorker.Start(new object[]{threadWorker, method, args});
            }
            catch (Exception e)
            {
                // The failed thread stays in the list, but it never becomes alive, so IsRunning
                // and Stop pass over it.
                _errMsg = e.Message;
                return false;
            }

            return true;
            #endregion
        }

        private void ThreadProc(object arg)
        {
            lock (_dummy)
            {
                object[] o = (object[])arg;
                // A job that throws ends with its message kept in ErrorMessage.
                try
                {
                    if (o[1] is ASyncMethodHandler)
                    {
                        ((ASyncMethodHandler)o[1])();
                    }
                    else
                    {
                        ((ASyncMethodParamHandler)o[1])((object[])o[2]);
                    }
                }
                catch (Exception e)
                {
                    // An abort from Stop is no failure; it goes on past this block by itself.
                    if (!(e is ThreadAbortException))
                    {
                        _errMsg = e.Message;
                    }
                }
                // Skipped only by an abort. An aborted thread stays listed but is no longer
                // alive, so ThreadCheck ignores it.
                lock (((System.Collections.ICollection)_thrLst).SyncRoot)
                {
                    _thrLst.Remove((Thread)o[0]);
                }
            }
        }

        private bool ThreadCheck(Thread thread)
        {
            return (thread != null && thread.IsAlive);
        }

        public bool Run(ASyncMethodHandler method)
        {
            return ThreadStart(method, null);
        }

        public bool Run(ASyncMethodParamHandler method, params object[] args)
        {
            return ThreadStart(method, args);
        }

        public void Stop()
        {
            int ix;

            // 실행중인 쓰레드가 있다면 해당 쓰레드 관리...
            lock (((System.Collections.ICollection)_thrLst).SyncRoot)
            {
                // Each live thread is aborted and then joined, so Stop returns only after every
                // job it aborted has actually ended.
                for (ix = _thrLst.Count - 1; ix > -1; ix--)
                {
                    if (ThreadCheck(_thrLst[ix]))
                    {
                        _thrLst[ix].Abort();
                        _thrLst[ix].Join();
                    }
                }
                _thrLst.Clear();
            }
        }

        public bool IsRunning
        {
            get
            {
                int i;

                // 실행중인 쓰레드가 있다면 해당 쓰레드 관리...
                lock (((System.Collections.ICollection)_thrLst).SyncRoot)
                {
                    // True as soon as any tracked thread is still alive. Finished or never-started
                    // entries do not count.
                    for (i = 0; i < _thrLst.Count; i++)
                    {
                        if (ThreadCheck(_thrLst[i])) return true;
                    }
                }
                return false;
            }
        }

        public string ErrorMessage
        {
            get { return _errMsg; }
        }
    }
}
