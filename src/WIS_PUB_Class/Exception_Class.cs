/*
 * Maps an exception to a user message by walking it and its InnerException chain from the outside
 * in. The first recognized type found wins. For a WebException, a Timeout status gets the timeout
 * text and every other status gets the network text plus the message.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Web.Services.Protocols;
using System.Xml;

namespace WIS_PUB_Class
{
    public static class Exception_Class
    {
        /// <summary>
        /// 认识的异常（网络、超时、服务端错误、数据文件读写和格式）给出提示文字；
        /// 其他异常返回 ""，由调用处按“远程服务器无法处理请求”提示。
        /// </summary>
        public static string MyException(Exception ex)
        {
            // Wrapped causes are checked as well: an unrecognized outer exception that holds a
            // SoapException returns the server-error text.
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                WebException we = e as WebException;
                if (we != null)
                {
                    return we.Status == WebExceptionStatus.Timeout ? "连接服务器超时！请稍后重试！" : "无法连接到服务器！请检查网络环境是否畅通！\n" + we.Message;
                }
                if (e is TimeoutException) return "连接服务器超时！请稍后重试！";
                if (e is SocketException) return "无法连接到服务器！请检查网络环境是否畅通！\n" + e.Message;
                if (e is SoapException) return "服务器处理请求时出错！\n" + e.Message;
                if (e is UnauthorizedAccessException) return "没有读写数据文件的权限！\n" + e.Message;
                if (e is IOException) return "数据文件读写失败！\n" + e.Message;
                if (e is XmlException) return "数据格式错误，无法读取！\n" + e.Message;
            }
            return "";
        }
    }
}
