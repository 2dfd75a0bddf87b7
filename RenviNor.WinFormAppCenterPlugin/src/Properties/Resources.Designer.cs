namespace RenviNor.WinFormAppCenterPlugin.Properties
{
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RenviNor.WinFormAppCenterPlugin.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   对于使用此强类型资源类的所有资源查找
        ///   重写当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 <系统状态>：{0}
        ///<系统状态>：{1}
        ///是否可启动：{2}
        ///是否可停止：{3}
        ///是否可卸载：{4}
        /// 的本地化字符串。
        /// </summary>
        internal static string BundleStateText {
            get {
                return ResourceManager.GetString("BundleStateText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已安装 的本地化字符串。
        /// </summary>
        internal static string InstalledState {
            get {
                return ResourceManager.GetString("InstalledState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 否 的本地化字符串。
        /// </summary>
        internal static string NoLabel {
            get {
                return ResourceManager.GetString("NoLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已分析 的本地化字符串。
        /// </summary>
        internal static string ResolvedState {
            get {
                return ResourceManager.GetString("ResolvedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统需要重启，原因：插件管理操作。 的本地化字符串。
        /// </summary>
        internal static string RestartRequiredMessage {
            get {
                return ResourceManager.GetString("RestartRequiredMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 需要重启系统 的本地化字符串。
        /// </summary>
        internal static string RestartRequiredTitle {
            get {
                return ResourceManager.GetString("RestartRequiredTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 装载完毕，插件共计 {0} 个,其中已经下载 {1} 个 的本地化字符串。
        /// </summary>
        internal static string RetrieveBundlesCompleted {
            get {
                return ResourceManager.GetString("RetrieveBundlesCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 未选中任何的插件文件 的本地化字符串。
        /// </summary>
        internal static string SelectedEmptyBundlesWarning {
            get {
                return ResourceManager.GetString("SelectedEmptyBundlesWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已启动 的本地化字符串。
        /// </summary>
        internal static string StartedState {
            get {
                return ResourceManager.GetString("StartedState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在启动 的本地化字符串。
        /// </summary>
        internal static string StartingState {
            get {
                return ResourceManager.GetString("StartingState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在装载插件管理信息。 的本地化字符串。
        /// </summary>
        internal static string StartToRetrieveBundles {
            get {
                return ResourceManager.GetString("StartToRetrieveBundles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 正在停止 的本地化字符串。
        /// </summary>
        internal static string StoppingState {
            get {
                return ResourceManager.GetString("StoppingState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 系统繁忙，正在安装插件，请稍后重试。 的本地化字符串。
        /// </summary>
        internal static string SystemIsBusyNow {
            get {
                return ResourceManager.GetString("SystemIsBusyNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 已卸载 的本地化字符串。
        /// </summary>
        internal static string UninstalledState {
            get {
                return ResourceManager.GetString("UninstalledState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 警告 的本地化字符串。
        /// </summary>
        internal static string WarningTitle {
            get {
                return ResourceManager.GetString("WarningTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 是 的本地化字符串。
        /// </summary>
        internal static string YesLabel {
            get {
                return ResourceManager.GetString("YesLabel", resourceCulture);
            }
        }
    }
}
