namespace Installation {

    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Messages {

        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal Messages() {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new System.Resources.ResourceManager(ResourceDataReader.ReadPackedString(126545), typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string FaultMessageOne {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126518), resourceCulture); }
        }

        internal static string FaultMessageTwo {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126527), resourceCulture); }
        }

        internal static string FaultMessageThree {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126536), resourceCulture); }
        }

        internal static string ProblemMessageOne {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126401), resourceCulture); }
        }

        internal static string ProblemMessageTwo {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126410), resourceCulture); }
        }

        internal static string ProblemMessageThree {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126419), resourceCulture); }
        }

        internal static string ProblemMessageFour {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126428), resourceCulture); }
        }

        internal static string ProblemMessageFive {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126437), resourceCulture); }
        }

        internal static string ProblemMessageSix {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126446), resourceCulture); }
        }

        internal static string ProblemMessageSeven {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126455), resourceCulture); }
        }

        internal static string ProblemMessageEight {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126464), resourceCulture); }
        }

        internal static string ProblemMessageNine {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126473), resourceCulture); }
        }

        internal static string SummaryMessageOne {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126482), resourceCulture); }
        }

        internal static string SummaryMessageTwo {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126491), resourceCulture); }
        }

        internal static string SummaryMessageThree {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126500), resourceCulture); }
        }

        internal static string SummaryMessageFour {
            get { return ResourceManager.GetString(ResourceDataReader.ReadPackedString(126509), resourceCulture); }
        }
    }
}
