// Stand-in for ImApiDotNet's APIClient (the SMS gateway's client), written for this project: the
// gateway is a device, so this client only checks its settings and records each accepted message as
// one line in an outbox file. Only the members MsgSendService.cs calls.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace ImApiDotNet
{
    public class APIClient
    {
        static readonly object fileLock = new object();
        bool ready;

        public string Ip { get; private set; }
        public string User { get; private set; }
        public string ApiCode { get; private set; }
        public string Database { get; private set; }

        /// <summary>Folder of outbox.txt: IMAPI_OUTBOX when set, else SmsOutbox under the application's base folder.</summary>
        public static string OutboxFolder
        {
            get
            {
                string env = Environment.GetEnvironmentVariable("IMAPI_OUTBOX");
                return string.IsNullOrWhiteSpace(env) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmsOutbox") : env;
            }
        }

        /// <summary>0 = ready; -1 no gateway address, -2 no user name, -3 no password, -4 no API code.</summary>
        public int init(string ip, string user, string password, string apiCode, string database)
        {
            ready = false;
            if (string.IsNullOrWhiteSpace(ip)) return -1;
            if (string.IsNullOrWhiteSpace(user)) return -2;
            if (string.IsNullOrWhiteSpace(password)) return -3;
            if (string.IsNullOrWhiteSpace(apiCode)) return -4;
            Ip = ip; User = user; ApiCode = apiCode; Database = database;
            ready = true;
            return 0;
        }

        public int sendSM(string[] mobiles, string content, string sendTime, long smID, long srcID) =>
            Send(mobiles, content, smID, sendTime, null);

        public int sendSM(string[] mobiles, string content, long smID, long srcID, string url, string sendTime) =>
            Send(mobiles, content, smID, sendTime, url);

        public void release() => ready = false;

        // 0 sent; -9 not initialised; -6 no mobile left after skipping empty entries, or empty content.
        int Send(string[] mobiles, string content, long smID, string sendTime, string url)
        {
            if (!ready) return -9;
            string[] list = (mobiles ?? new string[0]).Where(m => !string.IsNullOrWhiteSpace(m)).Select(m => m.Trim()).ToArray();
            if (list.Length == 0 || string.IsNullOrWhiteSpace(content)) return -6;
            string line = string.Join("\t",
                string.IsNullOrWhiteSpace(sendTime) ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : sendTime,
                string.Join(",", list), smID.ToString(),
                content.Replace("\r", "").Replace("\n", "\\n") + (string.IsNullOrEmpty(url) ? "" : "\t" + url));
            string dir = OutboxFolder;
            lock (fileLock)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "outbox.txt"), line + Environment.NewLine, new UTF8Encoding(false));
            }
            return 0;
        }
    }
}
