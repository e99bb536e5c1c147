/*
 * Calls methods on the application server over .NET Remoting. RemotingHelp finds the service's tcp
 * URL in ServiceUrls, registers a TCP client channel once per process, gets an IRemotingOperation
 * proxy and passes on the class name, method name and arguments. ClientCommon holds one shared
 * instance. Failures never reach the caller as exceptions: they come back as a null result, with
 * the message in errText.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

namespace Core.Mes.ClientFrameWork
{
    /// <summary>
    /// 客户端公共对象
    /// </summary>
    public class ClientCommon
    {
        public static RemotingHelp _RemotingHelp = new RemotingHelp();
    }

    /// <summary>
    /// 通过 .NET Remoting（TCP）调用应用服务器上的服务
    /// </summary>
    public class RemotingHelp
    {
        /// <summary>
        /// 各服务的地址（tcp://主机:端口/服务名），取自配置文件 appSettings 中以服务名为键的项
        /// </summary>
        public NameValueCollection ServiceUrls = new NameValueCollection(ConfigurationManager.AppSettings);

        /// <summary>
        /// The flag is static and set under the type lock, so only one instance registers the
        /// channel. Registering a channel with the same name a second time makes RegisterChannel
        /// throw.
        /// </summary>
        private static bool channelRegistered = false;

        public object ExecuteMethod(string service, string className, string methodName, object[] args, ref string errText)
        {
            errText = "";
            try
            {
                lock (typeof(RemotingHelp))
                {
                    if (!channelRegistered)
                    {
                        ChannelServices.RegisterChannel(new TcpClientChannel("ZLGL.Client", null), false);
                        channelRegistered = true;
                    }
                }
                string url = ServiceUrls[service];
                if (url == null || url == "")
                    throw new ApplicationException("未配置服务地址：" + service);
                // GetObject only builds a proxy. The server is first contacted by the call below,
                // so an unreachable host fails there.
                IRemotingOperation operation = (IRemotingOperation)Activator.GetObject(typeof(IRemotingOperation), url);
                object result = operation.ExecuteMethod(className, methodName, args, ref errText);
                if (errText == null) errText = "";
                // A non-empty errText from the server wins: any returned value is dropped and null
                // is given instead.
                return errText == "" ? result : null;
            }
            catch (Exception ex)
            {
                errText = ex.Message;
                return null;
            }
        }
    }
}
