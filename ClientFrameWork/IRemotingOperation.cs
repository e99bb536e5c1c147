/*
 * This is the contract that RemotingHelp.ExecuteMethod calls through a TCP proxy built from the
 * configured service URL.
 */
namespace Core.Mes.ClientFrameWork
{
    /// <summary>
    /// 远程服务契约：应用服务器上每个服务（ZlOperation、ZlOperation_XC）都以此接口发布，
    /// 按类名和方法名调用服务器类的方法，errText 为空表示成功，否则为错误信息（返回 null）。
    /// </summary>
    public interface IRemotingOperation
    {
        object ExecuteMethod(string className, string methodName, object[] args, ref string errText);
    }
}
