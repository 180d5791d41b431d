namespace CaptureModule.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        internal static int ResolveConstant(int value) {
            switch (value - 41) {
                case 6:
                    return -19;
                case 8:
                    return -32;
                case 7:
                    return -31;
                case 1:
                    return -1;
                case 2:
                    return -4;
                case 0:
                    return -7;
                case 9:
                    return -26;
                case 3:
                    return -6;
                case 4:
                    return -8;
                default:
                    return -1;
            }
        }
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
    }
}
