/*
 * Chooses among variants of a resource whose second path segment carries qualifiers such as
 * platform, language, app name, version limits and screen density. GetScores keeps a path only
 * when every qualifier after the first matches the current context. It packs the matches into an
 * int in which app bits outrank depth, which outranks the version, platform, language and density
 * bits. Entries compare by that int, and both Flatten methods sort ascending and key each entry by
 * its path with the qualifier part removed, so the best-scoring variant overwrites weaker ones
 * under the same key.
 */
using Keysight.CommunicationsFabric.Protocol;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Keysight.TelleTra.Viewer
{
    /// <remarks>
    /// F ds
    /// |                         depth
    /// |                         |                           mv                mvv mvv               predicates
    /// |                         |                           |                 |   |                 |
    /// oooo oooo oooo  oooo oooo cccc cccc cccc  oooo oooo ooov vvvl pppp xhpm mddd mdvv vsed cba9 8765 4321
    /// </remarks>
    internal class ResourceScore : IComparable
    {
        internal int Score { get; private set; }

        /// <summary>
        /// 0 to 255 indicating content depth.
        /// </summary>
        internal int Depth
        {
            get
            {
                // Reverses the (256 - depth) << 16 packing from GetScores: bits 16–24 hold 256 -
                // depth, so depth 0 is stored as 256 (bit 24) and reads back as 0, while depth 255
                // is stored as 1.
                return 256 - ((Score & 0b1_1111_1111_0000_0000_0000_0000) >> 16);
            }
        }

        internal string Name { get; private set; }

        internal ArgMap ArgMapValue
        {
            get
            {
                // Null when Value is not an ArgMap.
                return Value as ArgMap;
            }
        }

        internal object Value { get; private set; }

        private ResourceScore(string name, object value, int score)
        {
            Score = score;
            Value = value;
            Name = name;
        }

        public int CompareTo(object obj)
        {
            // Null sorts before any score; comparing with another type throws instead of ordering
            // it.
            if (obj == null) return 1;

            ResourceScore rs = obj as ResourceScore;
            if (rs == null)
            {
                throw new ArgumentException("Cannot compare to non ResourceScore");
            }
            // Higher scores sort later, which both Flatten methods depend on.
            return Score.CompareTo(rs.Score);
        }

        public override string ToString()
        {
            return String.Format("{0} - {1}", Score, Name);
        }

        internal static ArgMap FlattenAsArgMapScores(List<ResourceScore> scoreList)
        {
            ArgMap retVal = new ArgMap();
            // Sorts the caller's list in place, ascending, so later, higher-scoring entries
            // overwrite earlier ones under the same key. List.Sort is not stable, so which of two
            // equal scores wins is not fixed.
            scoreList.Sort();

            foreach (ResourceScore rs in scoreList)
            {
                string fileName = rs.Name;
                // Removes the text from the first '-' (or the first '_' if there is no '-') up to
                // the last '/', so "res/drawable-hdpi/icon.png" becomes "res/drawable/icon.png".
                // If that separator only appears after the last '/', the name is kept as it is.
                int index = fileName.IndexOf('-');
                if (index < 0)
                {
                    index = fileName.IndexOf('_');
                }
                int end = fileName.LastIndexOf('/');
                if (index >= 0 && end > index)
                {
                    fileName = fileName.Remove(index, end - index);
                }
                retVal[fileName] = rs;  // don't use the allocator to ensure scores are preserved.
            }

            return retVal;
        }

        internal static ArgMap FlattenAsArgMapValues(List<ResourceScore> scoreList)
        {
            // Same sort, keying and overwrite order as FlattenAsArgMapScores, but stores the raw
            // value instead of the ResourceScore.
            ArgMap retVal = new ArgMap();
            scoreList.Sort();

            foreach (ResourceScore rs in scoreList)
            {
                string fileName = rs.Name;
                int index = fileName.IndexOf('-');
                if (index < 0)
                {
                    index = fileName.IndexOf('_');
                }
                int end = fileName.LastIndexOf('/');
                if (index >= 0 && end > index)
                {
                    fileName = fileName.Remove(index, end - index);
                }
                retVal[fileName] = rs.Value;  // don't use the allocator to ensure scores are preserved.
            }

            return retVal;
        }

        //------------------------------------------------------------
        //
        internal static List<ResourceScore> GetScores(ArgMap contentSource, string filter, int depth, string appName, string minVersion, string language, string density, string platform = null)
        {
            // The list is returned unsorted; a null or empty contentSource gives an empty list.
            List<ResourceScore> retVal = new List<ResourceScore>();
            if (contentSource == null || contentSource.Count == 0)
            {
                return retVal;
            }

            // A filter containing '/' is treated as a path prefix, and keys ending in '/' are
            // dropped; any other filter must match the end of the key.
            bool isFullPath = filter.IndexOf('/') >= 0;

            string minV = null;
            if (appName != null)
            {
                // Normalizes the app name so it can match a folder qualifier: lower case, with
                // '-', ' ', '_', '<' and '>' removed and any long run of hex characters stripped.
                appName = appName.ToLowerInvariant();
                appName = Regex.Replace(appName, "[\\- _<>]", "");
                appName = Regex.Replace(appName, "[a-f0-9][a-f0-9][a-f0-9][a-f0-9][a-f0-9][a-f0-9][a-f0-9][a-f0-9][a-f0-9][a-f0-9][a-f0-9]+", "");
                // nanonavigator gets a fixed default minVersion when none is passed, so its _min_
                // qualifier can still match.
                if (minVersion == null && appName == "nanonavigator")
                {
                    minVersion = "1411181533";
                }
                if (minVersion != null)
                {
                    // minV and appName take the "mapp_" form that predicates keep after the
                    // separator rewriting below.
                    minV = "mapp_" + appName + "_min_" + minVersion;
                }
                appName = "mapp_" + appName;
            }
            if (platform == null)
            {
                // platform falls back to SystemProperties, so Platform.Instance must exist when no
                // platform is passed.
                platform = Platform.Instance.SystemProperties.GetString("platform");
            }

            // The requested density gets bit 5, the highest density bit, and the other suffixes
            // get bits 1 upward in list order. For "hdpi" that gives ldpi 2, mdpi 4, xhdpi 8 and
            // hdpi 32; an unknown or null density is treated as xhdpi.
            int densityIndex = Array.IndexOf(DensitySuffixes, density);
            if (densityIndex < 0)
            {
                densityIndex = DensitySuffixes.Length - 1;
            }

            Dictionary<string, int> densityScores = new Dictionary<string, int>(DensitySuffixes.Length);
            int densityBit = 1;
            for (int i = 0; i < DensitySuffixes.Length; i++)
            {
                if (i == densityIndex)
                {
                    continue;
                }
                densityScores[DensitySuffixes[i]] = 1 << (densityBit++);
            }
            densityScores[DensitySuffixes[densityIndex]] = 1 << 5;

            foreach (KeyValuePair<string, object> kvp in contentSource)
            {
                string path = kvp.Key;
                if (isFullPath)
                {
                    // if full path filter provided, match all.
                    if (!path.StartsWith(filter, StringComparison.Ordinal))
                    {
                        continue;
                    }
                    if (path.EndsWith("/", StringComparison.Ordinal))
                    {
                        continue;
                    }
                }
                else
                {
                    // just match ends of paths.
                    if (!path.EndsWith(filter, StringComparison.Ordinal))
                    {
                        continue;
                    }
                }

                string[] parts = path.Split('/');
                
                // Paths need at least three segments, because parts[1] is the qualifier folder.
                if (parts.Length < 3)
                {
                    continue;
                }
                // Turns '_' into '-' so both act as separators, then restores the "mapp_" and
                // "_min_" joins so an app qualifier stays one token. For example,
                // "drawable_en-mapp_foo-hdpi" splits into drawable, en, mapp_foo and hdpi.
                string[] predicates = parts[1].Replace('_', '-').Replace("mapp-", "mapp_").Replace("-min-", "_min_").Split('-');
                // Shift binds more loosely than subtraction, so this is (256 - depth) << 16, and a
                // smaller depth gives a larger score.
                int score = 256 - depth << 16;
                ResourceScore rs;
                if (predicates.Length == 1)
                {
                    // A folder with no qualifiers is always kept, with only its depth bits.
                    rs = new ResourceScore(path, kvp.Value, score);
                    retVal.Add(rs);
                }
                else
                {
                    int found = 0;
                    foreach (string p in predicates)
                    {
                        if (platform != null && p.Equals(platform))
                        {
                            found++;
                            score |= 1 << 7;
                        }
                        if (language != null && p.Equals(language))
                        {
                            found++;
                            score |= 1 << 6;
                        }
                        if (p.Equals(appName))
                        {
                            found++;
                            score |= 1 << 25;
                        }
                        if (p.Equals(minV))
                        {
                            found++;
                            score |= 1 << 26;
                        }
                        // Version qualifiers: veqN matches when N equals minVersion as text, vltN
                        // when minVersion < N and vleN when minVersion <= N. An unparsable
                        // minVersion reads as Int64.MaxValue and an unparsable N as -1, so neither
                        // comparison passes then.
                        if (minVersion != null && p.StartsWith("veq", StringComparison.Ordinal))
                        {
                            if (p.Substring(3,p.Length - 3).Equals(minVersion))
                            {
                                found++;
                                score |= 1 << 10;
                            }
                        }
                        else if (minVersion != null && p.StartsWith("vlt", StringComparison.Ordinal))
                        {
                            string sp = p.Substring(3, p.Length - 3);
                            if (CFConvert.ToLong(minVersion, Int64.MaxValue) < CFConvert.ToLong(sp, -1))
                            {
                                found++;
                                score |= 1 << 8;
                            }
                        }
                        else if (minVersion != null && p.StartsWith("vle", StringComparison.Ordinal))
                        {
                            string sp = p.Substring(3, p.Length - 3);
                            if (CFConvert.ToLong(minVersion, Int64.MaxValue) <= CFConvert.ToLong(sp, -1))
                            {
                                found++;
                                score |= 1 << 9;
                            }
                        }
                        // Every density suffix counts as a match, not just the requested one, but
                        // the others add smaller bits, so the requested density ranks higher.
                        foreach (KeyValuePair<string, int> smallerdensity in densityScores)
                        {
                            if (p.Equals(smallerdensity.Key))
                            {
                                found++;
                                score |= smallerdensity.Value;
                            }
                        }
                    }
                    // The first predicate is the folder's base name and is not counted, so the
                    // entry is kept only when every other qualifier matched. With language "en"
                    // and density "hdpi", drawable-en-hdpi adds 1<<6 | 1<<5 to its depth bits,
                    // while drawable-fr-hdpi is dropped.
                    if (found == predicates.Length - 1)
                    {
                        rs = new ResourceScore(path, kvp.Value, score);
                        retVal.Add(rs);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// This order sets which low bit each non-requested density receives.
        /// </summary>
        private static readonly string[] DensitySuffixes = { "ldpi", "mdpi", "hdpi", "xhdpi" };
    }
}
