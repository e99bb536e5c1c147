// Stand-in for the plant's application server (and its Oracle database): hosts the services ZlOperation and
// ZlOperation_XC over .NET Remoting (TCP) on 127.0.0.1, dispatching className + method to the server classes.
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters;
using System.Text.RegularExpressions;
using System.Threading;
using Core.Mes.ClientFrameWork;
using Core.TelreNex.Server.ZLGL.XC;

namespace Core.TelreNex.Server.ZLGL
{
    public static class ServerHost
    {
        /// <summary>SQLite file used by every call.</summary>
        public static string DbPath;
        static TcpServerChannel channel;
        static Operation[] services;

        /// <summary>Schema and seed data (dated relative to today) into a new database file.</summary>
        public static void CreateDatabase(string dbPath)
        {
            if (File.Exists(dbPath)) File.Delete(dbPath);
            string sql;
            using (Stream s = typeof(ServerHost).Assembly.GetManifestResourceStream("seed.sql"))
            using (StreamReader r = new StreamReader(s)) sql = r.ReadToEnd();
            sql = Regex.Replace(sql, @"\{([dy])(-?\d+)\}", m => DateTime.Today.AddDays(int.Parse(m.Groups[2].Value))
                .ToString(m.Groups[1].Value == "d" ? "yyyy-MM-dd" : "yyMMdd"));
            using (XCZBS db = new XCZBS(dbPath))
                db.Tx(() =>
                {
                    db.Exec(sql);
                    Templates.Seed(db);
                    foreach (string bh in db.Query("", "select ZBS_BH from zl_zbs").Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]))
                        db.MakeCells(bh);
                    return 0;
                });
        }

        /// <summary>Publishes both services on 127.0.0.1:port.</summary>
        public static void Start(int port)
        {
            Hashtable props = new Hashtable { { "name", "ZLGL.Server." + port }, { "port", port }, { "bindTo", "127.0.0.1" } };
            channel = new TcpServerChannel(props, new BinaryServerFormatterSinkProvider { TypeFilterLevel = TypeFilterLevel.Full });
            ChannelServices.RegisterChannel(channel, false);
            services = new[] { new Operation(), new Operation() };
            RemotingServices.Marshal(services[0], "ZlOperation");
            RemotingServices.Marshal(services[1], "ZlOperation_XC");
        }

        public static void Stop()
        {
            if (channel == null) return;
            foreach (Operation o in services) RemotingServices.Disconnect(o);
            channel.StopListening(null);
            ChannelServices.UnregisterChannel(channel);
            channel = null;
        }
    }

    /// <summary>The published service object: className -> server class of this assembly, method by name and argument count.</summary>
    public class Operation : MarshalByRefObject, IRemotingOperation
    {
        public override object InitializeLifetimeService() { return null; }

        public object ExecuteMethod(string className, string methodName, object[] args, ref string errText)
        {
            errText = "";
            try
            {
                args = args ?? new object[0];
                Type t = typeof(Operation).Assembly.GetType(className ?? "", false);
                if (t == null || !typeof(ServerBase).IsAssignableFrom(t)) throw new ApplicationException("找不到服务器类：" + className);
                MethodInfo m = t.GetMethods().FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length == args.Length);
                if (m == null) throw new ApplicationException("找不到方法：" + className + "." + methodName);
                using (ServerBase o = (ServerBase)Activator.CreateInstance(t))
                    return m.Invoke(o, args);
            }
            catch (Exception ex)
            {
                while (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                errText = ex.Message;
                return null;
            }
        }
    }

    public static class Program
    {
        public static void Main()
        {
            int port = int.Parse(ConfigurationManager.AppSettings["Port"]);
            ServerHost.DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["Database"]);
            if (!File.Exists(ServerHost.DbPath)) ServerHost.CreateDatabase(ServerHost.DbPath);
            ServerHost.Start(port);
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
