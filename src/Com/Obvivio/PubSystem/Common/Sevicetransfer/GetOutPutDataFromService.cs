using System;
using System.Configuration;
using System.Reflection;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.Sevicetransfer
{
    /// <summary>
    /// Sends requests to the HIS application server, whose type App.config names under "HisServer".
    /// </summary>
    public static class GetOutPutDataFromService
    {
        private static MethodInfo call;

        /// <summary>
        /// Sends the request DTO under a service code; the answer is an ArrayList of DTOs, or null
        /// when nothing matches. Errors of the server come back as ServiceException.
        /// </summary>
        public static object GetSelectObject(string serviceCode, object dto)
        {
            if (call == null)
            {
                string typeName = ConfigurationManager.AppSettings["HisServer"];
                Type server = Type.GetType(typeName);
                if (server == null)
                {
                    throw new ServiceException("无法连接应用服务器", "Type not found: " + typeName);
                }
                call = server.GetMethod("Call", BindingFlags.Public | BindingFlags.Static);
            }
            try
            {
                return call.Invoke(null, new object[] { serviceCode, dto });
            }
            catch (TargetInvocationException ex)
            {
                if (ex.InnerException is ServiceException)
                {
                    throw ex.InnerException;
                }
                throw new ServiceException("服务调用失败：" + serviceCode, ex.InnerException.ToString());
            }
        }
    }
}
