/*
 * Shares the bundle management service through a static property that is set when the bundle
 * starts and cleared when it stops, so the panel's code must handle null outside that span.
 */
using RenviNor.BundleManagementService;
using RenviNor.OSGi;

namespace RenviNor.WinFormAppCenterPlugin
{
    /// <summary>
    /// 应用中心插件的激活器
    /// </summary>
    public class Activator : IBundleActivator
    {
        /// <summary>
        /// 插件管理服务，启动时从框架中获取
        /// </summary>
        public static IBundleManagementService BundleManagementService { get; private set; }

        public void Start(IBundleContext context)
        {
            Activator.BundleManagementService = context.GetFirstOrDefaultService<IBundleManagementService>();
        }

        public void Stop(IBundleContext context)
        {
            // Once it is null, the panel's null checks make refreshes and button clicks do
            // nothing.
            Activator.BundleManagementService = null;
        }
    }
}
