namespace BraroVo.Properties {
    /// <summary>
    ///   Lớp tài nguyên cần có kiểu mạnh để tra cứu chuỗi đã bản địa hóa, v.v.
    /// </summary>
    // Lớp này đã được tự động tạo bởi lớp StronglyTypedResourceBuilder
    // thông qua một công cụ như ResGen hoặc Visual Studio.
    // Để thêm hoặc xóa một thành viên, hãy chỉnh sửa tệp .ResX rồi chạy lại ResGen
    // với tùy chọn /str hoặc tạo lại dự án VS của bạn.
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
        ///   Trả về thể hiện ResourceManager được lưu trong bộ nhớ đệm bởi lớp này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BraroVo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Ghi đè thuộc tính CurrentUICulture của luồng hiện tại cho tất cả
        ///   các tra cứu tài nguyên bằng cách sử dụng lớp tài nguyên cần kiểu mạnh này.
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
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap admin {
            get {
                object obj = ResourceManager.GetObject("admin", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_cancel_2467375 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_cancel_2467375", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_Check_1063906 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_Check_1063906", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_history_1608929 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_history_1608929", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_ic_history_48px_352426 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_ic_history_48px_352426", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_minus_1645995_32 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_minus_1645995-32", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_minus_1645995_48 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_minus_1645995-48", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_network_2411794 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_network_2411794", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_office_47_809586 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_office-47_809586", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_OK_53017 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_OK_53017", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_OK_530171 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_OK_530171", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_outlined_refresh_4280495_20_20 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_outlined_refresh_4280495-20-20", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_Power_symbol_2638316 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_Power_symbol_2638316", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_Power_symbol_2638316_256_256 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_Power_symbol_2638316-256-256", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_Power_symbol_2638316_64_64 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_Power_symbol_2638316-64-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_refresh_reload_update_2_2571204 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_refresh_reload_update_2_2571204", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap iconfinder_refresh_reload_update_2_2571204_20_20 {
            get {
                object obj = ResourceManager.GetObject("iconfinder_refresh_reload_update_2_2571204-20-20", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap run_128_128 {
            get {
                object obj = ResourceManager.GetObject("run-128-128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap run_64_64 {
            get {
                object obj = ResourceManager.GetObject("run-64-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap stop_128_128 {
            get {
                object obj = ResourceManager.GetObject("stop-128-128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap stop_64_64 {
            get {
                object obj = ResourceManager.GetObject("stop-64-64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap VJ_Logo {
            get {
                object obj = ResourceManager.GetObject("VJ-Logo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Tra cứu một tài nguyên kiểu Bitmap đã bản địa hóa.
        /// </summary>
        internal static global::System.Drawing.Bitmap VJ_Logo1 {
            get {
                object obj = ResourceManager.GetObject("VJ-Logo1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
