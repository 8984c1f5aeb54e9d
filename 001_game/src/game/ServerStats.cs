/*
 * Collects statistics events and ships them to a stats server through two background threads.
 * AddEvent queues a StatEvent under the queue lock. The writer thread drains the queue into a live
 * log file as "data[]=<json>&" fragments and, about every four seconds, renames a non-empty log to
 * a numbered sibling. The sender thread POSTs the lowest-numbered file with a signed query string
 * and deletes it on HTTP 200.
 */
using System;
using System.IO;
using System.Text;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.Collections.Generic;

using AmplitudeNS.MiniJSON;

using UnityEngine;

namespace game
{
    public class StatEvent : IStatsEvent
    {
        public uint id;
        public uint stamp;
        public uint arg1;
        public uint arg2;

        public StatEvent(uint event_id_, uint stamp_, uint arg1_, uint arg2_)
        {
            id = event_id_;
            stamp = stamp_;
            arg1 = arg1_;
            arg2 = arg2_;
        }

        /// <summary>
        /// Values become decimal strings, so the JSON carries them quoted; for example, stamp 120
        /// is written as "stamp":"120".
        /// </summary>
        public Dictionary<string, string> getFields()
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            fields.Add("id", id.ToString());
            fields.Add("stamp", stamp.ToString());
            fields.Add("arg1", arg1.ToString());
            fields.Add("arg2", arg2.ToString());
            return fields;
        }
    }

    // Основные особенности работы: в один поток все события выгружаются из очереди в файл
    // из второго потока(сейчас), раз в N секунд, отправляется файл на сервер
    public class ServerStats
    {
        /// <summary>
        /// Zero means no player yet, and the sender leaves every file on disk until a nonzero id is
        /// set.
        /// </summary>
        private uint player_id = 0;
        /// <summary>
        /// _sendToServer appends "?" and the signed query to this, so it must not already carry a
        /// query string.
        /// </summary>
        private string url = Settings.URL_STAT;

        private bool is_inited = false;
        private bool is_paused = false;
        private Thread th_write;
        private Thread th_send;
        private Queue<IStatsEvent> events;
        private EventsWriter ewriter;

        public ServerStats()
        {

        }

        public void Init()
        {
            // This is the live log path; rotated files become server_stats.log.1, .2 and so on in
            // the same directory.
            string file = Application.temporaryCachePath + "/server_stats.log";

            lock (this)
            {
                if (is_inited)
                    return;

                is_inited = true;
            }

            events = new Queue<IStatsEvent>();
            // write rotates before any event that would push the live file past 512000 bytes.
            ewriter = new EventsWriter(file, 512000); // 0.5 MBytes

            th_write = new Thread(new ThreadStart(() => { _runWrite(); })) { IsBackground = true };
            th_send  = new Thread(new ThreadStart(() => { _runSend(); })) { IsBackground = true };

            th_write.Start();
            th_send.Start();
        }

        /// <summary>
        /// Threads notice only at their next loop check, so one that is sleeping or uploading
        /// finishes that first.
        /// </summary>
        public void Destroy()
        {
            // .NET has no Thread.Abort: the threads leave their loops once is_inited is false
            is_inited = false;
        }

        /// <summary>
        /// While paused nothing is written, rotated or sent, but AddEvent keeps queuing, so events
        /// build up in memory.
        /// </summary>
        public void OnPause()
        {
            is_paused = true;
        }

        public void OnResume()
        {
            is_paused = false;
        }

        public void SetPlayerId(uint player_id_)
        {
            _debug("set player_id to " + player_id_);
            player_id = player_id_;
        }

        /// <summary>
        /// Runs on th_write: it drains the queue fully, then sleeps 500 ms unless four seconds have
        /// passed since the last rotation.
        /// </summary>
        private void _runWrite()
        {
            DateTime last_rotate = DateTime.UtcNow;
            while (is_inited)
            {
                try
                {
                    if (pauseSleep())
                        continue;

                    while (events.Count > 0)
                    {
                        IStatsEvent evt = null;
                        lock (events)
                        {
                            try
                            {
                                // Dequeue on an empty queue throws; the catch turns that into
                                // null, and the loop re-checks Count.
                                evt = events.Dequeue();
                            }
                            catch(Exception)
                            {
                                evt = null;
                            }
                        }

                        if(evt==null)
                            continue;

                        // A false result from write, on an open or write failure, drops this
                        // event.
                        ewriter.write(_createJson(evt.getFields()));
                    }

                    // раз в 4 секунды ротируем файл (если он не пустой). файл для отправки на сервер
                    // содержит события за последние 4 секунды
                    TimeSpan rotate_delta = DateTime.UtcNow - last_rotate;
                    // Checks come every 500 ms, so a rotation lands between 4 and about 4.5
                    // seconds after the last one, plus draining time.
                    if (rotate_delta.TotalSeconds < 4)
                    {
                        Thread.Sleep(500);
                        continue;
                    }
                    last_rotate = DateTime.UtcNow;
                    ewriter.rotate();
                }
                catch (Exception ex)
                {
                    _debug("Exception: " + ex.ToString());
                    Thread.Sleep(4000);
                }
            }
        }

        /// <summary>
        /// Runs on th_send: it sends the oldest rotated file, and on failure retries the same file
        /// after four seconds.
        /// </summary>
        private void _runSend()
        {
            while (is_inited)
            {
                if (pauseSleep())
                    continue;

                try
                {
                    string file = ewriter.getFileForSend();

                    if(player_id == 0 || file == null || file.Length == 0)
                    {
                        Thread.Sleep(500);
                        continue;
                    }

                    if (_sendToServer(file))
                    {
                        File.Delete(file);
                    }
                    else
                    {
                        _debug("Failed send");
                        Thread.Sleep(4000);
                    }
                }
                catch (Exception ex)
                {
                    _debug("Exception: " + ex.ToString());
                    Thread.Sleep(4000);
                }
            }
        }

        /// <summary>
        /// POSTs the file contents unchanged as the body; any exception, including WebException for
        /// error statuses, yields false.
        /// </summary>
        private bool _sendToServer(string file_name)
        {
            bool res = false;
            try
            {
                _debug("Send file " + file_name);
                DateTime current_date = DateTime.UtcNow;
                TimeSpan ts = current_date.Subtract(new DateTime(1970, 1, 1, 0, 0, 0));
                uint stamp = (uint)ts.TotalSeconds;
                string params_string = "plr_id=" + player_id.ToString() + "&stamp=" + stamp.ToString() + "&sig=" + _createSig(stamp);

                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url + "?" + params_string);
                webRequest.Method = "POST";
                webRequest.ContentType = "application/x-www-form-urlencoded";
                webRequest.Timeout = 20000;
                
                using (FileStream fs = File.Open(file_name, FileMode.Open))
                {
                    // The length is set from the file before the request stream opens, and that
                    // many bytes are then copied in 10 KB chunks.
                    webRequest.ContentLength = fs.Length;

                    using (Stream out_stream = webRequest.GetRequestStream())
                    {
                        byte[] buffer = new byte[10240];
                        int read = 0;
                        while ((read = fs.Read(buffer, 0, buffer.Length)) > 0)
                            out_stream.Write(buffer, 0, read);

                        HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                        using (webResponse)
                        {
                            res = (int)webResponse.StatusCode == 200;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                    _debug("Exception: " + ex.ToString());
                    res = false;
            }

            return res;
        }

        /// <summary>
        /// True tells the caller to skip this pass; sleeping first makes loops re-check is_inited
        /// and the pause flag every five seconds.
        /// </summary>
        private bool pauseSleep()
        {
            if (!is_paused) {
                return false;
            }

            Thread.Sleep(5*1000);
            return true;
        }

        private string _createJson(Dictionary<string, string> fields)
        {
            
            // One event becomes data[]={"id":"5",...}&, and write appends a space, so a file is a
            // run of such fragments.
            string res = "data[]=" + Json.Serialize(fields) + "&";
            return res;
        }

        private void _debug(string message)
        {
        }

        /// <summary>
        /// Needs Init first, since the queue it locks is created there; the timestamp is
        /// G.time_stamp cast to uint.
        /// </summary>
        public void AddEvent(uint event_id, uint arg1 = 0, uint arg2 = 0)
        {
            lock (events)
            {
                events.Enqueue(new StatEvent(event_id, (uint)G.time_stamp, arg1, arg2));
            }
        }

        /// <summary>
        /// This is the MD5 of player id, stamp and Settings.SERVER_STAT_PASS joined without
        /// separators, as 32 lowercase hex characters; player 7 and stamp 100 hash "7100" plus the
        /// pass.
        /// </summary>
        private string _createSig(uint stamp)
        {
            string str = player_id.ToString() + stamp.ToString() + Settings.SERVER_STAT_PASS;
            MD5 md5Hasher = MD5.Create();
            StringBuilder sBuilder = new StringBuilder();
            byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(str));
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }
    };

    /// <summary>
    /// Owns one live file at path plus rotated copies named path.N, where each new N is one above
    /// the largest on disk.
    /// </summary>
    class EventsWriter
    {
        private string path;
        private FileStream stream;
        private long file_size_limit;

        public EventsWriter(string path_, long file_size_limit_)
        {
            path = path_;
            file_size_limit = file_size_limit_;
        }

        public string getBaseLogPath()
        {
            return path;
        }

        /// <summary>
        /// Does nothing without an open stream or at position zero; because of append mode, a file
        /// left from an earlier run counts as non-empty.
        /// </summary>
        public void rotate()
        {
            if(stream == null)
                return;

            if (stream.Position == 0)
                return;

            rotateAndReopen();
        }

        public bool write(string event_string)
        {
            lock (this)
            {
                byte[] data = Encoding.ASCII.GetBytes(event_string + " ");

                FileStream stm = openStream();

                // At position 511990, a 20-byte event gives 512010, over 512000, so the file
                // rotates first; an oversized event still goes alone into a fresh file.
                if(stm!=null && stm.Position + data.Length > file_size_limit)
                    stm = rotateAndReopen();

                if (stm == null)
                    return false;

                try
                {
                    stm.Write(data, 0, data.Length);
                }
                catch(Exception)
                {
                    // On a write failure the live file is closed and deleted, losing events not
                    // yet rotated.
                    clear();
                    return false;
                }

                return true;
            }
        }

        public string getFileForSend()
        {
            IList<string> files = getFileList().Values;
            if (files.Count == 0)
                return null;

            return files[0];
        }

        private FileStream openStream()
        {
            if(stream == null)
            {
                stream = File.Open(path, FileMode.Append);
            }

            return stream;
        }

        private FileStream rotateAndReopen()
        {
            if(stream != null)
            {
                stream.Close();
                stream = null;
            }

            if(File.Exists(path) == true)
            {
                // With .3 and .7 on disk, the live file becomes .8, which keeps the send order.
                File.Move(path, path + "." + (getMaxFileId()+1));
            }

            return openStream();
        }

        private void clear()
        {
            if (stream != null)
            {
                stream.Close();
                stream = null;
            }
            File.Delete(path);
        }

        private long getMaxFileId()
        {
            IList<long> files = getFileList().Keys;
            if (files.Count == 0)
                return 0;

            return files[files.Count - 1];
        }

        public SortedList<long, string> getFileList()
        {
            string [] files = Directory.GetFiles(Path.GetDirectoryName(path), Path.GetFileName(path) + ".*");

            SortedList<long, string> list = new SortedList<long, string>();
            foreach(string s in files)
            {
                string [] split = s.Split(new string[] { "." }, StringSplitOptions.None);
                if(split.Length < 2)
                    continue;

                long id = 0;
                try
                {
                    id = Convert.ToInt64(split[split.Length-1]);
                }
                catch(Exception)
                {
                    
                }

                // Names whose last dot-separated part is not a positive integer, such as the live
                // file's "log" if the pattern returns it, are skipped.
                if(id <= 0)
                    continue;

                // Keys sort ascending; suffixes that parse to the same number, such as .01 and .1,
                // keep only the later path.
                list[id] = s;
            }
            return list;
        }
    }
}
