/*
 * Lazily created single holder of the service client, so all views share one proxy and its
 * completion events.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using YouGrade.Silverlight.YouGradeServiceRef;


namespace YouGrade.Silverlight
{
    public class ServiceAgent
    {
        private static ServiceAgent instance;

        /// <summary>
        /// Static, yet set only in the private constructor, so it is null until Instance is first
        /// read.
        /// </summary>
        private static YouGradeServiceClient proxy;

        private ServiceAgent()
        {
            proxy = new YouGradeServiceClient();
        }

        public static ServiceAgent Instance
        {
            get
            {
                // Created on the first read; later reads return the same object and proxy.
                if (instance == null)
                {
                    instance = new ServiceAgent();
                }
                return instance;
            }
        }

        public YouGradeServiceClient Proxy
        {
            get
            {
                return proxy;
            }
        }
    }
}
