/*
 * Maps exes.json onto one string property per key; CommonConstants.EXE_NAMES deserializes the file
 * once with Json.NET, so each value is read as EXE_NAMES plus the property name. Every property is
 * a settable string, so a key missing from the file leaves its property null, and a key with no
 * matching property is ignored.
 */
using Newtonsoft.Json;

namespace common
{
    /// <summary>
    /// Binding is by name alone: renaming a property without renaming its JSON key, or the reverse,
    /// raises no error and only yields null.
    /// </summary>
    internal class AppExesModel
    {
        /// <summary>
        /// Keys share a prefix, a four-digit number and an _01 suffix, but the class enforces no
        /// pattern; any name binds if the JSON key matches.
        /// </summary>
        public string MNU_0001_01 { get; set; }

        /// <summary>
        /// QUT covers 0001 to 0005; adding 0006 needs both a property here and a key in exes.json.
        /// </summary>
        public string QUT_0001_01 { get; set; }
        public string QUT_0002_01 { get; set; }
        public string QUT_0003_01 { get; set; }
        public string QUT_0004_01 { get; set; }
        public string QUT_0005_01 { get; set; }

        /// <summary>
        /// SLS covers 0001 to 0011; property order does not affect binding, which goes by name
        /// only.
        /// </summary>
        public string SLS_0001_01 { get; set; }
        public string SLS_0002_01 { get; set; }
        public string SLS_0003_01 { get; set; }
        public string SLS_0004_01 { get; set; }
        public string SLS_0005_01 { get; set; }
        public string SLS_0006_01 { get; set; }
        public string SLS_0007_01 { get; set; }
        public string SLS_0008_01 { get; set; }
        public string SLS_0009_01 { get; set; }
        public string SLS_0010_01 { get; set; }
        public string SLS_0011_01 { get; set; }

        /// <summary>
        /// IVO covers 0001 to 0005; a value absent from the file stays null, not an empty string.
        /// </summary>
        public string IVO_0001_01 { get; set; }
        public string IVO_0002_01 { get; set; }
        public string IVO_0003_01 { get; set; }
        public string IVO_0004_01 { get; set; }
        public string IVO_0005_01 { get; set; }

        /// <summary>
        /// PCH covers 0001 to 0010 without gaps.
        /// </summary>
        public string PCH_0001_01 { get; set; }
        public string PCH_0002_01 { get; set; }
        public string PCH_0003_01 { get; set; }
        public string PCH_0004_01 { get; set; }
        public string PCH_0005_01 { get; set; }
        public string PCH_0006_01 { get; set; }
        public string PCH_0007_01 { get; set; }
        public string PCH_0008_01 { get; set; }
        public string PCH_0009_01 { get; set; }
        public string PCH_0010_01 { get; set; }

        /// <summary>
        /// DPS jumps from 0004 to 0009; consecutive numbers are not required, since each property
        /// binds only to the key of its own name.
        /// </summary>
        public string DPS_0001_01 { get; set; }
        public string DPS_0002_01 { get; set; }
        public string DPS_0003_01 { get; set; }
        public string DPS_0004_01 { get; set; }
        public string DPS_0009_01 { get; set; }

        /// <summary>
        /// PMT covers 0001 to 0004.
        /// </summary>
        public string PMT_0001_01 { get; set; }
        public string PMT_0002_01 { get; set; }
        public string PMT_0003_01 { get; set; }
        public string PMT_0004_01 { get; set; }

        /// <summary>
        /// MST covers 0001 to 0021 and then jumps to 0040, another gap that binding by name allows.
        /// </summary>
        public string MST_0001_01 { get; set; }
        public string MST_0002_01 { get; set; }
        public string MST_0003_01 { get; set; }
        public string MST_0004_01 { get; set; }
        public string MST_0005_01 { get; set; }
        public string MST_0006_01 { get; set; }
        public string MST_0007_01 { get; set; }
        public string MST_0008_01 { get; set; }
        public string MST_0009_01 { get; set; }
        public string MST_0010_01 { get; set; }
        public string MST_0011_01 { get; set; }
        public string MST_0012_01 { get; set; }
        public string MST_0013_01 { get; set; }
        public string MST_0014_01 { get; set; }
        public string MST_0015_01 { get; set; }
        public string MST_0016_01 { get; set; }
        public string MST_0017_01 { get; set; }
        public string MST_0018_01 { get; set; }
        public string MST_0019_01 { get; set; }
        public string MST_0020_01 { get; set; }
        public string MST_0021_01 { get; set; }
        public string MST_0040_01 { get; set; }

        /// <summary>
        /// BNS covers 0001 to 0007.
        /// </summary>
        public string BNS_0001_01 { get; set; }
        public string BNS_0002_01 { get; set; }
        public string BNS_0003_01 { get; set; }
        public string BNS_0004_01 { get; set; }
        public string BNS_0005_01 { get; set; }
        public string BNS_0006_01 { get; set; }
        public string BNS_0007_01 { get; set; }

        /// <summary>
        /// CTL covers 0001 to 0005.
        /// </summary>
        public string CTL_0001_01 { get; set; }
        public string CTL_0002_01 { get; set; }
        public string CTL_0003_01 { get; set; }
        public string CTL_0004_01 { get; set; }
        public string CTL_0005_01 { get; set; }

        /// <summary>
        /// ADV covers 0001 to 0023 without gaps.
        /// </summary>
        public string ADV_0001_01 { get; set; }
        public string ADV_0002_01 { get; set; }
        public string ADV_0003_01 { get; set; }
        public string ADV_0004_01 { get; set; }
        public string ADV_0005_01 { get; set; }
        public string ADV_0006_01 { get; set; }
        public string ADV_0007_01 { get; set; }
        public string ADV_0008_01 { get; set; }
        public string ADV_0009_01 { get; set; }
        public string ADV_0010_01 { get; set; }
        public string ADV_0011_01 { get; set; }
        public string ADV_0012_01 { get; set; }
        public string ADV_0013_01 { get; set; }
        public string ADV_0014_01 { get; set; }
        public string ADV_0015_01 { get; set; }
        public string ADV_0016_01 { get; set; }
        public string ADV_0017_01 { get; set; }
        public string ADV_0018_01 { get; set; }
        public string ADV_0019_01 { get; set; }
        public string ADV_0020_01 { get; set; }
        public string ADV_0021_01 { get; set; }
        public string ADV_0022_01 { get; set; }
        public string ADV_0023_01 { get; set; }

        /// <summary>
        /// CMN covers 0001 to 0035, the longest run in the class.
        /// </summary>
        public string CMN_0001_01 { get; set; }
        public string CMN_0002_01 { get; set; }
        public string CMN_0003_01 { get; set; }
        public string CMN_0004_01 { get; set; }
        public string CMN_0005_01 { get; set; }
        public string CMN_0006_01 { get; set; }
        public string CMN_0007_01 { get; set; }
        public string CMN_0008_01 { get; set; }
        public string CMN_0009_01 { get; set; }
        public string CMN_0010_01 { get; set; }
        public string CMN_0011_01 { get; set; }
        public string CMN_0012_01 { get; set; }
        public string CMN_0013_01 { get; set; }
        public string CMN_0014_01 { get; set; }
        public string CMN_0015_01 { get; set; }
        public string CMN_0016_01 { get; set; }
        public string CMN_0017_01 { get; set; }
        public string CMN_0018_01 { get; set; }
        public string CMN_0019_01 { get; set; }
        public string CMN_0020_01 { get; set; }
        public string CMN_0021_01 { get; set; }
        public string CMN_0022_01 { get; set; }
        public string CMN_0023_01 { get; set; }
        public string CMN_0024_01 { get; set; }
        public string CMN_0025_01 { get; set; }
        public string CMN_0026_01 { get; set; }
        public string CMN_0027_01 { get; set; }
        public string CMN_0028_01 { get; set; }
        public string CMN_0029_01 { get; set; }
        public string CMN_0030_01 { get; set; }
        public string CMN_0031_01 { get; set; }
        public string CMN_0032_01 { get; set; }
        public string CMN_0033_01 { get; set; }
        public string CMN_0034_01 { get; set; }
        public string CMN_0035_01 { get; set; }

        /// <summary>
        /// 現金問屋（CWL）の画面と未回収一覧表。
        /// </summary>
        public string CWL_0001_01 { get; set; }
        /// <summary>
        /// CWL skips 0003, 0005, 0008, 0010 and 0011; only the listed numbers bind, and keys with
        /// those numbers are ignored if present in the file.
        /// </summary>
        public string CWL_0002_01 { get; set; }
        public string CWL_0004_01 { get; set; }
        public string CWL_0006_01 { get; set; }
        public string CWL_0007_01 { get; set; }
        public string CWL_0009_01 { get; set; }
        public string CWL_0012_01 { get; set; }
        /// <summary>
        /// TELLAREX_0012_01 sits among the CWL keys with its own prefix; binding uses the full
        /// name, so it is separate from CWL_0012_01.
        /// </summary>
        public string TELLAREX_0012_01 { get; set; }

        /// <summary>
        /// SYS_0001_01 is the last property and, like the rest, has no default value.
        /// </summary>
        public string SYS_0001_01 { get; set; }
    }
}
