using Keysight.TelleTra.AppLibrary;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer
{
    /// <summary>
    /// Holds the viewer's compatibility constraints. They are built once, when the class is first
    /// used, and read by ValidateCompatibility.
    /// </summary>
    public static class MViewerMetadata
    {
        private static ArgMap _mViewerConfig;

        private static ArgMap MViewerConfig
        {
            get {
                return _mViewerConfig;
            }
        }

        static MViewerMetadata()
        {
            _mViewerConfig = new ArgMap();
            ArgList constraints = new ArgList();
            // Built-in check that fails when the app's minimum viewer version is above this
            // viewer's versionCode. When versionCode is missing, long.MaxValue is the bound used.
            ArgMap versionConstraint = new ArgMap
            {
                    ["expr"] = "minVersion > " + Platform.Instance.SystemProperties.GetLong("versionCode", long.MaxValue),
                    ["error"] = 5001,
                };

            // The built-in constraint is added first, so it is checked before any constraint from
            // the app config.
            constraints.Add(versionConstraint);

            // Constraints in "viewerAppConfig.json" can be optionally added for example
            // to prevent a specific version of some app from launching. Add each 'Constraint'
            // to the 'Constraints' map.
            object config = Platform.Instance.AppConfig.Get("Constraints|Constraint");
            // The config entry may be a list of constraints or a single constraint map. Any other
            // value adds nothing.
            if (config is ArgList)
            {
                constraints.AddRange(config as ArgList);
            }
            else if (config is ArgMap)
            {
                constraints.Add(config);
            }
            MViewerConfig["Constraints"] = constraints;
        }

        /// <summary>
        /// <para>
        ///     Validates whether this viewer is compatible with the given app metadata.
        ///     This assumes metadata version is 1.
        /// </para>
        /// </summary>
        /// <param name="appMetadata">Desired app metadata (V1 assumed).</param>
        /// <param name="appName">Name of desired app to use for app-specific comparisons.</param>
        /// <returns>
        ///     0 if compatible, error code otherwise.
        /// </returns>
        public static int ValidateCompatibility(ArgMap appMetadata, string appName)
        {
            // With no metadata there is nothing to check, so the app is treated as compatible.
            if (appMetadata == null)
            {
                return 0;
            }
            // A missing requirement defaults to 0.
            long minVersion = appMetadata.GetLong("viewerRequirements|versionCode|min", 0);


            ArgList constraints = MViewerConfig.GetArgList("Constraints");
            // The first matching constraint whose expression is positive decides the error code.
            // Later constraints are not evaluated.
            for (int i = 0; i < constraints.Count; i++)
            {
                ArgMap constraint = constraints.GetArgMap(i);
                string expr = constraint.GetString("expr", null);
                // Entries without both "expr" and "error" are skipped.
                if (expr != null && constraint.ContainsKey("error"))
                {
                    // Arguments used below can be hard-coded or come from anywhere
                    // for conditions set up in this viewer.
                    if (constraint.ContainsKey("appName") && constraint.GetString("appName") != appName)
                    {
                        continue;
                    }
                    int error = constraint.GetInt("error");
                    double result = new ArgMapMathEvaluator(new ArgMap
                    {
                            ["minVersion"] = minVersion
                        }).Evaluate(expr);
                    // Any positive result fails. Zero or a negative result passes.
                    if (result > 0)
                    {
                        return error;
                    }
                }
            }

            return 0;
        }


    }
}
