/*
 * Builds an in-memory catalogue of scanner device descriptions, keyed by dotted object-identifier
 * strings. Constructing GenProductDataList runs AddProductDataEntries. That method creates a fresh
 * Dictionary and fills it with ProductData records. Right after each Add, it calls SetDefaults on
 * the same record, fetched again by the same key. Callers read the catalogue through
 * ListOfProductData, which returns the live dictionary field itself. The only shared state is that
 * one field, replaced wholesale every time AddProductDataEntries runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ScannerDataModels
{
    /// <summary>
    /// Holds one dictionary of ProductData records, fully populated by the time the constructor
    /// returns, so a caller never sees an empty catalogue. Nothing here removes entries. Records
    /// can only change through the dictionary reference the property hands out, or through a later
    /// call to AddProductDataEntries, which rebuilds everything from scratch.
    /// </summary>
    public class GenProductDataList
    {

        /// <summary>
        /// The catalogue, keyed by identifier string with the default ordinal, case-sensitive
        /// string comparer. A lookup must use exactly the same dotted text as the key, with no
        /// extra spaces or trailing dot. It is null only until the constructor's call to
        /// AddProductDataEntries assigns it.
        /// </summary>
        Dictionary<String, ProductData> productDataList;
        /// <summary>
        /// The constructor delegates all population to AddProductDataEntries. Any exception thrown
        /// while building an entry, such as a duplicate key or a failing ProductData constructor,
        /// propagates out and no instance is created.
        /// </summary>
        public GenProductDataList()
        {
            // Must run before ListOfProductData is read. Without it the property would return
            // null, and any indexer or TryGetValue call on the result would throw a
            // NullReferenceException.
            AddProductDataEntries();

        }
        /// <summary>
        /// Returns the same Dictionary object the class holds, not a snapshot. Adding, removing or
        /// altering entries through it changes the catalogue for every holder of this instance. If
        /// AddProductDataEntries runs again, references taken earlier keep pointing at the old
        /// dictionary.
        /// </summary>
        public Dictionary<String, ProductData> ListOfProductData {
            get { return productDataList; }
        }
        /// <summary>
        /// Public and callable again after construction. Each call discards the current dictionary
        /// and builds a new one from the literal data below. Every entry follows the same two-step
        /// pattern: Add a ProductData under its key, then immediately index by that key to call
        /// SetDefaults on it. Order matters only within each pair, because the indexer needs the
        /// key to exist already.
        /// </summary>
        public void AddProductDataEntries() {
            // A new dictionary is created here, not cleared. Re-running the method therefore never
            // hits duplicate-key exceptions from a previous run, and callers holding the old
            // reference are not affected by the rebuild.
            productDataList = new Dictionary<String, ProductData>();

// The key passed to Add repeats the second constructor argument, so the record carries its own
// lookup key. The arguments, in order, are: a display name, the key, a four-hex-digit code, a
// shared "0924" string, a short code and an integer. Then come comma-separated lists of colour
// modes, resolutions, sides and media sizes, followed by two icon file names at 48x48 and 128x128.
// Last are two URL templates with a {0} placeholder, numeric flags, a second dotted identifier, a
// group token and a trailing token. Dictionary.Add throws ArgumentException if a key is repeated.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.3.1", new ProductData("Obrefen VersaLink B7025","1.3.6.1.4.1.253.8.62.1.34.3.1","891D","0924","7025",51, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_7.25x10.5LEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5LEF, ISO_A5SEF, NA_4x6LEF, NA_4x6SEF","Mimic_NX_NTOM_48x48.png","Mimic_NX_NTOM_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Indexing immediately after Add is why the two key literals must match character for
		// character; a mismatch would throw KeyNotFoundException here. The first two defaults come
		// from the record's own lists. "FullColor" is the second item of "BlackAndWhite,
		// FullColor, Grayscale", and "200x200" is the first item of the resolution list.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.3.1"].SetDefaults("FullColor","200x200","","Manual");

// Same capability lists, icons, URL templates and group token as the previous entry. Only the
// display name, key, hex code and short code differ. The key's last component moves from .1 to .2,
// which is enough to make it a distinct dictionary key.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.3.2", new ProductData("Obrefen VersaLink B7030","1.3.6.1.4.1.253.8.62.1.34.3.2","891E","0924","7030",51, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_7.25x10.5LEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5LEF, ISO_A5SEF, NA_4x6LEF, NA_4x6SEF","Mimic_NX_NTOM_48x48.png","Mimic_NX_NTOM_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Defaults identical to the previous entry's. Each record gets its own SetDefaults call,
		// so changing one entry's defaults never affects its siblings.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.3.2"].SetDefaults("FullColor","200x200","","Manual");

// Third member of the same key branch (.34.3.x). Its lists repeat the previous two entries
// exactly. Its short code carries a trailing letter, unlike its siblings, and is stored as given.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.3.3", new ProductData("Obrefen VersaLink B7035","1.3.6.1.4.1.253.8.62.1.34.3.3","891F","0924","7035T",51, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_7.25x10.5LEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5LEF, ISO_A5SEF, NA_4x6LEF, NA_4x6SEF","Mimic_NX_NTOM_48x48.png","Mimic_NX_NTOM_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// "200x200" is the lowest value in this record's resolution list, which runs from 200x200
		// up to 1200x1200.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.3.3"].SetDefaults("FullColor","200x200","","Manual");

// Differs from the .34.3.x entries in its integer (36), its icon pair and its media list. The
// media list has mostly short-edge (SEF) sizes with a couple of LEF variants, and adds
// NA_3.5x5.5SEF and NA_215x315SEF.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.4.2", new ProductData("Obrefen VersaLink C405","1.3.6.1.4.1.253.8.62.1.34.4.2","8942","0924","C405",36, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_7.25x10.5SEF, NA_8x10SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5LEF, ISO_A5SEF, ISO_A6SEF, NA_4x6SEF, NA_3.5x5.5SEF, NA_215x315SEF","Mimic_NX_NBOM_Mfp_48x48.png","Mimic_NX_NBOM_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// This record defaults to "300x300", the second item of its resolution list, where its
		// neighbours default to 200x200. The defaults are per entry, not derived from any shared
		// rule.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.4.2"].SetDefaults("FullColor","300x300","","Manual");

// Shares the URL templates, group token and trailing token with the other .34 entries. It has its
// own icon pair and integer (47). Its media list holds only SEF variants apart from the leading
// "Mixed".
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.1.2", new ProductData("Obrefen VersaLink B405","1.3.6.1.4.1.253.8.62.1.34.1.2","88D6","0924","B405",47, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11SEF, NA_8.5x14SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, ISO_A6SEF, NA_3.5x5.5SEF, NA_4x6SEF, NA_215x315SEF","Mimic_NX_NKAI_Mfp_48x48.png","Mimic_NX_NKAI_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Back to the common "FullColor"/"200x200" defaults. The fourth argument "Manual" matches
		// every entry whose media list does not begin with "Auto".
		productDataList["1.3.6.1.4.1.253.8.62.1.34.1.2"].SetDefaults("FullColor","200x200","","Manual");

// Starts the .34.2.x run. Its media list adds JIS_B5SEF and JIS_B4SEF and keeps ISO_A3SEF and
// NA_11x17SEF. Its integer is 20; the next two entries use 25 and 30 with otherwise identical
// lists.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.2.2", new ProductData("Obrefen VersaLink C7020","1.3.6.1.4.1.253.8.62.1.34.2.2","88FA","0924","7020",20, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5SEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF","Mimic_NX_NMAR_Mfp_48x48.png","Mimic_NX_NMAR_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same four defaults as most entries in the NEXTWAVE group.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.2.2"].SetDefaults("FullColor","200x200","","Manual");

// Identical to the previous entry except for the name, key (.2.3), hex code, short code and
// integer 25.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.2.3", new ProductData("Obrefen VersaLink C7025","1.3.6.1.4.1.253.8.62.1.34.2.3","88FB","0924","7025",25, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5SEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF","Mimic_NX_NMAR_Mfp_48x48.png","Mimic_NX_NMAR_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Defaults repeat the previous entry's.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.2.3"].SetDefaults("FullColor","200x200","","Manual");

// Last of this .34.2.x trio, with integer 30. Keeping the lists textually identical across the
// trio means any code comparing the list strings treats the three records alike.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.2.4", new ProductData("Obrefen VersaLink C7030","1.3.6.1.4.1.253.8.62.1.34.2.4","88FC","0924","7030",30, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5SEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF","Mimic_NX_NMAR_Mfp_48x48.png","Mimic_NX_NMAR_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same defaults as its two siblings above.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.2.4"].SetDefaults("FullColor","200x200","","Manual");

// Its key comes from the .20.7 branch rather than .34, yet the record carries the NEXTWAVE token
// and the same URL templates as the .34 entries. Grouping therefore follows the later arguments,
// not the key prefix.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.20.7.28", new ProductData("Obrefen WorkCentre 6515","1.3.6.1.4.1.253.8.62.1.20.7.28","42E1","0924","6515",30, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11SEF, NA_8.5x14SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, ISO_A6SEF, NA_3.5x5.5SEF, NA_4x6SEF, NA_215x315SEF","Mimic_AQ_SURG_Mfp_48x48.png","Mimic_AQ_SURG_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// "FullColor" at index 1 of the colour list and "200x200" at index 0 of the resolution
		// list, the same positions used for the first entry.
		productDataList["1.3.6.1.4.1.253.8.62.1.20.7.28"].SetDefaults("FullColor","200x200","","Manual");

// Its media list is the shortest in the NEXTWAVE group so far, ending with ISO_B5SEF. The integer
// 55 and the NSAM icon pair are shared by the next entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.5.2", new ProductData("Obrefen VersaLink C505","1.3.6.1.4.1.253.8.62.1.34.5.2","8966","0924","C505",55, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11SEF, NA_8.5x14SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, ISO_B5SEF","Mimic_NX_NSAM_Mfp_48x48.png","Mimic_NX_NSAM_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same defaults as the preceding NEXTWAVE records.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.5.2"].SetDefaults("FullColor","200x200","","Manual");

// Repeats the previous entry's lists and icon pair under the key .34.6.2. The other arguments
// follow the same positional layout, so reordering any of them would silently shift every later
// field.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.6.2", new ProductData("Obrefen VersaLink C605","1.3.6.1.4.1.253.8.62.1.34.6.2","898A","0924","C605",55, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11SEF, NA_8.5x14SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, ISO_B5SEF","Mimic_NX_NSAM_Mfp_48x48.png","Mimic_NX_NSAM_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Defaults for this record are looked up by the .34.6.2 key, which must match the Add
		// above.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.6.2"].SetDefaults("FullColor","200x200","","Manual");

// First of two entries sharing integer 65, the NSAM icons and the previous media list. The key
// jumps to the .34.7 branch, which does not affect lookup.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.7.2", new ProductData("Obrefen VersaLink B605","1.3.6.1.4.1.253.8.62.1.34.7.2","89AE","0924","B605",65, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11SEF, NA_8.5x14SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, ISO_B5SEF","Mimic_NX_NSAM_Mfp_48x48.png","Mimic_NX_NSAM_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Unchanged defaults; only the key used for the lookup differs from the entry above.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.7.2"].SetDefaults("FullColor","200x200","","Manual");

// Key .34.7.4 follows .34.7.2 with no .34.7.3 entry. The dictionary does not need consecutive
// keys.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.7.4", new ProductData("Obrefen VersaLink B615","1.3.6.1.4.1.253.8.62.1.34.7.4","89B0","0924","B615",65, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11SEF, NA_8.5x14SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, ISO_B5SEF","Mimic_NX_NSAM_Mfp_48x48.png","Mimic_NX_NSAM_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same defaults as the .34.7.2 record.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.7.4"].SetDefaults("FullColor","200x200","","Manual");

productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.1.1.1", new ProductData("Obrefen AltaLink C8030","1.3.6.1.4.1.253.8.62.1.35.2.1.1.1","8E09","0924","8030",30, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ASKY_48x48.png","Mimic_AT_ASKY_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Chooses "Auto" as the colour default, the first item of this record's colour list. The
		// fourth argument is also "Auto" here, matching the media list's leading "Auto". For
		// example, the trace for this record reads colour[0]="Auto" and resolution[3]="200x200".
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.1.1.1"].SetDefaults("Auto","200x200","","Auto");

// Sibling of the previous entry with key .35.2.2.1.1 and integer 35. Every list and both URL
// templates are copied unchanged.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.2.1.1", new ProductData("Obrefen AltaLink C8035","1.3.6.1.4.1.253.8.62.1.35.2.2.1.1","8E0A","0924","8035",35, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ASKY_48x48.png","Mimic_AT_ASKY_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same "Auto"/"200x200"/"Auto" pattern as the previous DISCOVERY record.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.2.1.1"].SetDefaults("Auto","200x200","","Auto");

// Third .35.2.x.1.1 entry, with integer 45 and otherwise identical data. Keys of this branch have
// five components after .62.1, so a lookup with only three (as in the .34 entries) would miss.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.3.1.1", new ProductData("Obrefen AltaLink C8045","1.3.6.1.4.1.253.8.62.1.35.2.3.1.1","8E0B","0924","8045",45, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ASKY_48x48.png","Mimic_AT_ASKY_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Defaults repeat the DISCOVERY pattern.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.3.1.1"].SetDefaults("Auto","200x200","","Auto");

// Fourth entry of the run, with integer 55 and the same ASKY icon pair.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.4.1.1", new ProductData("Obrefen AltaLink C8055","1.3.6.1.4.1.253.8.62.1.35.2.4.1.1","8E0C","0924","8055",55, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ASKY_48x48.png","Mimic_AT_ASKY_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults as its siblings.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.4.1.1"].SetDefaults("Auto","200x200","","Auto");

// Last .35.2.x entry of this run, with integer 70.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.5.1.1", new ProductData("Obrefen AltaLink C8070","1.3.6.1.4.1.253.8.62.1.35.2.5.1.1","8E0D","0924","8070",70, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ASKY_48x48.png","Mimic_AT_ASKY_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Unchanged DISCOVERY defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.5.1.1"].SetDefaults("Auto","200x200","","Auto");

// Starts the .35.1.x.1.1 run. Its media list differs from the .35.2 run: it drops the 5.5x7 sizes
// and adds JIS_B6SEF, ISO_B5, ISO_B4SEF and NA_4.25x5.5SEF. It has its own ASNO icon pair but the
// same URL templates and tokens.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.1.1.1", new ProductData("Obrefen AltaLink B8045","1.3.6.1.4.1.253.8.62.1.35.1.1.1.1","8DE5","0924","8045",45, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, JIS_B6SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, ISO_B5SEF, ISO_B5LEF, ISO_B4SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_4.25x5.5SEF","Mimic_AT_ASNO_48x48.png","Mimic_AT_ASNO_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// The "Auto" fourth argument again follows a media list that begins with "Auto".
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.1.1.1"].SetDefaults("Auto","200x200","","Auto");

// Same lists as the entry above, with integer 55 and key .35.1.2.1.1.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.2.1.1", new ProductData("Obrefen AltaLink B8055","1.3.6.1.4.1.253.8.62.1.35.1.2.1.1","8DE6","0924","8055",55, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, JIS_B6SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, ISO_B5SEF, ISO_B5LEF, ISO_B4SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_4.25x5.5SEF","Mimic_AT_ASNO_48x48.png","Mimic_AT_ASNO_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults as the previous record.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.2.1.1"].SetDefaults("Auto","200x200","","Auto");

// Integer 65, otherwise a copy of the previous .35.1 entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.3.1.1", new ProductData("Obrefen AltaLink B8065","1.3.6.1.4.1.253.8.62.1.35.1.3.1.1","8DE7","0924","8065",65, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, JIS_B6SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, ISO_B5SEF, ISO_B5LEF, ISO_B4SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_4.25x5.5SEF","Mimic_AT_ASNO_48x48.png","Mimic_AT_ASNO_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// DISCOVERY defaults repeated.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.3.1.1"].SetDefaults("Auto","200x200","","Auto");

// Integer 75, same lists and icons as the .35.1 run.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.4.1.1", new ProductData("Obrefen AltaLink B8075","1.3.6.1.4.1.253.8.62.1.35.1.4.1.1","8DE8","0924","8075",75, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, JIS_B6SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, ISO_B5SEF, ISO_B5LEF, ISO_B4SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_4.25x5.5SEF","Mimic_AT_ASNO_48x48.png","Mimic_AT_ASNO_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults as the rest of the run.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.4.1.1"].SetDefaults("Auto","200x200","","Auto");

// Last of this .35.1 run, with integer 90.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.5.1.1", new ProductData("Obrefen AltaLink B8090","1.3.6.1.4.1.253.8.62.1.35.1.5.1.1","8DE9","0924","8090",90, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, JIS_B6SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, ISO_B5SEF, ISO_B5LEF, ISO_B4SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_4.25x5.5SEF","Mimic_AT_ASNO_48x48.png","Mimic_AT_ASNO_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// DISCOVERY defaults repeated for the .35.1.5.1.1 key.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.5.1.1"].SetDefaults("Auto","200x200","","Auto");

// Only ENDEAVOR entry pair. Its resolution list has just two values, 200x200 and 300x300, and its
// first URL template is properties/index.dhtml. Its dotted identifier ends .5.2.23180000. The
// integer 90 sits in the same slot that holds speeds like 30 or 45 in other entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.20.7.33", new ProductData("Obrefen B1022 Multifunction Printer","1.3.6.1.4.1.253.8.62.1.20.7.33","42E6","0924","1022",90, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AQ_SRAM_LOW_48x48.png","Mimic_AQ_SRAM_LOW_128x128.png","http://{0}/properties/index.dhtml",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.2.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"ENDEAVOR","MI_00"));

		// "300x300" is the last of this record's two resolutions. Picking a value outside the
		// list, such as 600x600, would give a default the record itself does not offer.
		productDataList["1.3.6.1.4.1.253.8.62.1.20.7.33"].SetDefaults("FullColor","300x300","","Manual");

// Matches the previous entry except for the name, key, hex code and short code, and an icon pair
// with HIGH in place of LOW in the file name.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.20.7.34", new ProductData("Obrefen B1025 Multifunction Printer","1.3.6.1.4.1.253.8.62.1.20.7.34","42E7","0924","1025",90, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AQ_SRAM_HIGH_48x48.png","Mimic_AQ_SRAM_HIGH_128x128.png","http://{0}/properties/index.dhtml",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.2.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"ENDEAVOR","MI_00"));

		// Same defaults as its ENDEAVOR sibling.
		productDataList["1.3.6.1.4.1.253.8.62.1.20.7.34"].SetDefaults("FullColor","300x300","","Manual");

// First GREEN entry. It combines an "Auto"-led colour and media list with the 200-to-1200
// resolution range and the apps/index.html template used by NEXTWAVE entries. Its media list is
// the longest pattern so far, with both LEF and SEF variants of many sizes.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.32.2.1", new ProductData("Obrefen PrimeLink B9100","1.3.6.1.4.1.253.8.62.1.32.2.1","7ED9","0924","9100",100, "Auto, BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6LEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_3.5x5.5SEF, NA_4x6LEF, NA_4x6SEF, NA_215x315SEF","Mimic_FX_GPON_48x48.png","Mimic_FX_GPON_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"GREEN","MI_00"));

		// "Auto" for colour and for the fourth argument, consistent with the leading "Auto" in
		// this record's colour and media lists.
		productDataList["1.3.6.1.4.1.253.8.62.1.32.2.1"].SetDefaults("Auto","200x200","","Auto");

// Same data as the previous GREEN entry apart from the key .32.2.2, hex code, short code and
// integer 110.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.32.2.2", new ProductData("Obrefen PrimeLink B9110","1.3.6.1.4.1.253.8.62.1.32.2.2","7EDA","0924","9110",110, "Auto, BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6LEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_3.5x5.5SEF, NA_4x6LEF, NA_4x6SEF, NA_215x315SEF","Mimic_FX_GPON_48x48.png","Mimic_FX_GPON_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"GREEN","MI_00"));

		// GREEN defaults repeated.
		productDataList["1.3.6.1.4.1.253.8.62.1.32.2.2"].SetDefaults("Auto","200x200","","Auto");

// Integer 125, otherwise identical to its .32.2 siblings.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.32.2.3", new ProductData("Obrefen PrimeLink B9125","1.3.6.1.4.1.253.8.62.1.32.2.3","7EDB","0924","9125",125, "Auto, BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6LEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_3.5x5.5SEF, NA_4x6LEF, NA_4x6SEF, NA_215x315SEF","Mimic_FX_GPON_48x48.png","Mimic_FX_GPON_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"GREEN","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.32.2.3"].SetDefaults("Auto","200x200","","Auto");

// Last of the .32.2 run, with integer 136.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.32.2.4", new ProductData("Obrefen PrimeLink B9136","1.3.6.1.4.1.253.8.62.1.32.2.4","7EDC","0924","9136",136, "Auto, BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6LEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_3.5x5.5SEF, NA_4x6LEF, NA_4x6SEF, NA_215x315SEF","Mimic_FX_GPON_48x48.png","Mimic_FX_GPON_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"GREEN","MI_00"));

		// Same defaults as the other .32.2 records.
		productDataList["1.3.6.1.4.1.253.8.62.1.32.2.4"].SetDefaults("Auto","200x200","","Auto");

// A .31.3 key that keeps the GREEN token and the same lists as the .32.2 run, but uses the GWAR
// icon pair and integer 65.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.31.3.1", new ProductData("Obrefen PrimeLink C9065","1.3.6.1.4.1.253.8.62.1.31.3.1","79ED","0924","9065",65, "Auto, BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6LEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_3.5x5.5SEF, NA_4x6LEF, NA_4x6SEF, NA_215x315SEF","Mimic_FX_GWAR_48x48.png","Mimic_FX_GWAR_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"GREEN","MI_00"));

		// GREEN "Auto" defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.31.3.1"].SetDefaults("Auto","200x200","","Auto");

// Sibling of the previous entry with integer 70.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.31.3.2", new ProductData("Obrefen PrimeLink C9070","1.3.6.1.4.1.253.8.62.1.31.3.2","79EE","0924","9070",70, "Auto, BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6LEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_3.5x5.5SEF, NA_4x6LEF, NA_4x6SEF, NA_215x315SEF","Mimic_FX_GWAR_48x48.png","Mimic_FX_GWAR_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"GREEN","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.31.3.2"].SetDefaults("Auto","200x200","","Auto");

// Back to DISCOVERY with the .35.2 lists from the earlier run (including the 5.5x7 sizes), but a
// new ACOR icon pair. The key continues the .35.2.x.1.1 numbering at 6.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.6.1.1", new ProductData("Obrefen AltaLink C8130","1.3.6.1.4.1.253.8.62.1.35.2.6.1.1","8E0E","0924","8130",30, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ACOR_48x48.png","Mimic_AT_ACOR_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// DISCOVERY defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.6.1.1"].SetDefaults("Auto","200x200","","Auto");

// Same lists and icons as the previous entry, with integer 35.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.7.1.1", new ProductData("Obrefen AltaLink C8135","1.3.6.1.4.1.253.8.62.1.35.2.7.1.1","8E0F","0924","8135",35, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ACOR_48x48.png","Mimic_AT_ACOR_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.7.1.1"].SetDefaults("Auto","200x200","","Auto");

// Integer 45, otherwise a copy of the ACOR entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.8.1.1", new ProductData("Obrefen AltaLink C8145","1.3.6.1.4.1.253.8.62.1.35.2.8.1.1","8E10","0924","8145",45, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ACOR_48x48.png","Mimic_AT_ACOR_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.8.1.1"].SetDefaults("Auto","200x200","","Auto");

// Integer 55, key .35.2.9.1.1.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.9.1.1", new ProductData("Obrefen AltaLink C8155","1.3.6.1.4.1.253.8.62.1.35.2.9.1.1","8E11","0924","8155",55, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ACOR_48x48.png","Mimic_AT_ACOR_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.9.1.1"].SetDefaults("Auto","200x200","","Auto");

// Key component jumps from 9 to 17. Keys are compared as whole strings, so ".35.2.17.1.1" is
// unrelated to ".35.2.1.1.1" even though it begins with the same characters. Dictionary
// enumeration order is not tied to this insertion order.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.17.1.1", new ProductData("Obrefen AltaLink C8170","1.3.6.1.4.1.253.8.62.1.35.2.17.1.1","8E12","0924","8170",70, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_ACOR_48x48.png","Mimic_AT_ACOR_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same DISCOVERY defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.17.1.1"].SetDefaults("Auto","200x200","","Auto");

// A .35.1 key using the .35.2-style media list with the 5.5x7 sizes, not the .35.1 list from the
// earlier run, plus its own AKIS icon pair.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.6.1.1", new ProductData("Obrefen AltaLink B8145","1.3.6.1.4.1.253.8.62.1.35.1.6.1.1","8DEA","0924","8145",45, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_AKIS_48x48.png","Mimic_AT_AKIS_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// DISCOVERY defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.6.1.1"].SetDefaults("Auto","200x200","","Auto");

// Integer 55, same lists as the previous entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.7.1.1", new ProductData("Obrefen AltaLink B8155","1.3.6.1.4.1.253.8.62.1.35.1.7.1.1","8DEB","0924","8155",55, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_AKIS_48x48.png","Mimic_AT_AKIS_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.7.1.1"].SetDefaults("Auto","200x200","","Auto");

// Integer 70, last of the AKIS icon entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.8.1.1", new ProductData("Obrefen AltaLink B8170","1.3.6.1.4.1.253.8.62.1.35.1.8.1.1","8DEC","0924","8170",70, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_AKIS_48x48.png","Mimic_AT_AKIS_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.8.1.1"].SetDefaults("Auto","200x200","","Auto");

// DISCOVERY entry keyed under .35.2 at component 18, with a DPIS icon pair. Its lists match the
// ACOR entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.18.1.1", new ProductData("Obrefen EC8036","1.3.6.1.4.1.253.8.62.1.35.2.18.1.1","8E13","0924","8036",36, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_DPIS_48x48.png","Mimic_AT_DPIS_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.18.1.1"].SetDefaults("Auto","200x200","","Auto");

// Sibling of the previous entry with integer 56.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.19.1.1", new ProductData("Obrefen EC8056","1.3.6.1.4.1.253.8.62.1.35.2.19.1.1","8E14","0924","8056",56, "Auto, BlackAndWhite, FullColor, Grayscale","72x72, 100x100, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","Auto, Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_DPIS_48x48.png","Mimic_AT_DPIS_128x128.png","http://{0}/web_srvc/twainScanning.php",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.19.1.1"].SetDefaults("Auto","200x200","","Auto");

// Reuses the lists of the first three .34.3 entries under key .34.3.4, but with the NTOF icon pair
// and integer 25 instead of 51. The integer comes from this literal, not from anything in the key
// or the name.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.3.4", new ProductData("Obrefen VersaLink B7125 MFP","1.3.6.1.4.1.253.8.62.1.34.3.4","8920","0924","7125",25, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_7.25x10.5LEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5LEF, ISO_A5SEF, NA_4x6LEF, NA_4x6SEF","Mimic_NX_NTOF_48x48.png","Mimic_NX_NTOF_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same NEXTWAVE defaults as the first entries.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.3.4"].SetDefaults("FullColor","200x200","","Manual");

// Integer 30, same lists and icons as the previous entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.3.5", new ProductData("Obrefen VersaLink B7130 MFP","1.3.6.1.4.1.253.8.62.1.34.3.5","8921","0924","7130",30, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_7.25x10.5LEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5LEF, ISO_A5SEF, NA_4x6LEF, NA_4x6SEF","Mimic_NX_NTOF_48x48.png","Mimic_NX_NTOF_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.3.5"].SetDefaults("FullColor","200x200","","Manual");

// Integer 35, completing the .34.3.4 to .34.3.6 run.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.3.6", new ProductData("Obrefen VersaLink B7135 MFP","1.3.6.1.4.1.253.8.62.1.34.3.6","8922","0924","7135",35, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_7.25x10.5LEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5LEF, ISO_A5SEF, NA_4x6LEF, NA_4x6SEF","Mimic_NX_NTOF_48x48.png","Mimic_NX_NTOF_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.3.6"].SetDefaults("FullColor","200x200","","Manual");

// Copies the media list of the .34.2.2 to .34.2.4 run under key .34.2.5, with the NMAN icon pair
// and integer 20.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.2.5", new ProductData("Obrefen VersaLink C7120 Color MFP","1.3.6.1.4.1.253.8.62.1.34.2.5","88FD","0924","7120",20, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5SEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF","Mimic_NX_NMAN_Mfp_48x48.png","Mimic_NX_NMAN_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.2.5"].SetDefaults("FullColor","200x200","","Manual");

// Integer 25, same data as the previous entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.2.6", new ProductData("Obrefen VersaLink C7125 Color MFP","1.3.6.1.4.1.253.8.62.1.34.2.6","88FE","0924","7125",25, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5SEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF","Mimic_NX_NMAN_Mfp_48x48.png","Mimic_NX_NMAN_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.2.6"].SetDefaults("FullColor","200x200","","Manual");

// Integer 30, last of the NMAN entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.2.7", new ProductData("Obrefen VersaLink C7130 Color MFP","1.3.6.1.4.1.253.8.62.1.34.2.7","88FF","0924","7130",30, "BlackAndWhite, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","Mixed, NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x8.5SEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, ISO_A5SEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF","Mimic_NX_NMAN_Mfp_48x48.png","Mimic_NX_NMAN_Mfp_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,0,"1.3.6.1.4.1.253.8.64.4.2.1.5.10.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",1,"NEXTWAVE","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.2.7"].SetDefaults("FullColor","200x200","","Manual");

// First LOWEND entry. Its sides list holds only "OneSided", and resolutions start at 75x75. The
// media list mixes underscore names with hyphenated envelope names such as NA-NUMBER-10-ENVELOPE.
// The three flags read 1,0,1 instead of 0,1,0, and the integer after the second URL template is 4
// instead of 1.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.1.2.1.1", new ProductData("Obrefen C235 Color MFP","1.3.6.1.4.1.253.8.62.1.38.1.2.1.1","9D16","0924","C235",90, "BlackAndWhite, FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCLI_Mfp_48x48.png","Mimic_AQ_LCLI_Mfp_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// "FullColor" and "200x200" are both present in this record's lists, at index 1 of the
		// colour list and index 2 of the resolution list.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.1.2.1.1"].SetDefaults("FullColor","200x200","","Manual");

// Same LOWEND layout as the previous entry with key .38.2.1.1.1. Its media list contains the same
// sizes in a different order. Any consumer comparing these strings as a whole, rather than item by
// item, would treat the two lists as different.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.2.1.1.1", new ProductData("Obrefen B225 MFP","1.3.6.1.4.1.253.8.62.1.38.2.1.1.1","9D39","0924","B225",90, "BlackAndWhite, FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, ISO_A5SEF, NA_7.25x10.5SEF, NA_8.5x14SEF, NA_8.5x13SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LMOH_Mfp_225_48x48.png","Mimic_AQ_LMOH_Mfp_225_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same LOWEND defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.2.1.1.1"].SetDefaults("FullColor","200x200","","Manual");

// Same lists as its .38.2 sibling apart from media ordering, with its own icon pair whose file
// name carries the short code.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.2.3.1.1", new ProductData("Obrefen B235 MFP","1.3.6.1.4.1.253.8.62.1.38.2.3.1.1","9D3B","0924","B235",90, "BlackAndWhite, FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF,  NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, NA_8.5x13SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LMOH_Mfp_235_48x48.png","Mimic_AQ_LMOH_Mfp_235_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.2.3.1.1"].SetDefaults("FullColor","200x200","","Manual");

// A .37.2 key with the LOWEND lists and "OneSided" only, plus the LMIS icon pair.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.2.1.1.1", new ProductData("Obrefen B305 MFP","1.3.6.1.4.1.253.8.62.1.37.2.1.1.1","9829","0924","B305",90, "BlackAndWhite, FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LMIS_Mfp_48x48.png","Mimic_AQ_LMIS_Mfp_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.2.1.1.1"].SetDefaults("FullColor","200x200","","Manual");

// Same icon pair as the entry above, but its sides list adds "TwoSided". It still lacks the
// "SecondSideRotation" value present in the higher groups.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.2.3.1.1", new ProductData("Obrefen B315 MFP","1.3.6.1.4.1.253.8.62.1.37.2.3.1.1","982B","0924","B315",90, "BlackAndWhite, FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LMIS_Mfp_48x48.png","Mimic_AQ_LMIS_Mfp_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.2.3.1.1"].SetDefaults("FullColor","200x200","","Manual");

// A .37.1 key with LOWEND data, "OneSided, TwoSided" sides and the LCAS icon pair.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.1.2.1.1", new ProductData("Obrefen C315 Color MFP","1.3.6.1.4.1.253.8.62.1.37.1.2.1.1","9806","0924","C315",90, "BlackAndWhite, FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCAS_Mfp_48x48.png","Mimic_AQ_LCAS_Mfp_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.1.2.1.1"].SetDefaults("FullColor","200x200","","Manual");

// A DISCOVERY entry whose resolutions start at 150x150, with an eight-size media list that has no
// leading "Auto". It takes the LOWEND-style flags 1,1,1 and integer 4 in place of the earlier
// DISCOVERY entries' 0,1,0 and 1.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.7.6.1.1", new ProductData("Obrefen VersaLink B625 MFP","1.3.6.1.4.1.253.8.62.1.34.7.6.1.1","89B2","0924","B625",65, "Auto, BlackAndWhite, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, NA_8.5x13.4SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_AMEL_Mfp_48x48.png","Mimic_AT_AMEL_Mfp_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Colour defaults to "Auto", but the fourth argument is "Manual". This follows the pattern
		// that "Auto" appears there only when the media list starts with "Auto", which this one
		// does not.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.7.6.1.1"].SetDefaults("Auto","200x200","","Manual");

// Same lists and flags as the previous entry under key .34.6.4.1.1, with integer 52 and the ACAR
// icon pair.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.6.4.1.1", new ProductData("Obrefen VersaLink C625 Color MFP","1.3.6.1.4.1.253.8.62.1.34.6.4.1.1","898C","0924","C625",52, "Auto, BlackAndWhite, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, NA_8.5x13.4SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_ACAR_Mfp_48x48.png","Mimic_AT_ACAR_Mfp_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same mixed "Auto"/"Manual" defaults as the previous record.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.6.4.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 42, ACAN icons, same lists.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.4.3.1.1", new ProductData("Obrefen VersaLink C415 Color MFP","1.3.6.1.4.1.253.8.62.1.34.4.3.1.1","8943","0924","C415",42, "Auto, BlackAndWhite, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, NA_8.5x13.4SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_ACAN_Mfp_48x48.png","Mimic_AT_ACAN_Mfp_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.4.3.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 50, AMYS icons, same lists.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.34.1.3.1.1", new ProductData("Obrefen VersaLink B415 MFP","1.3.6.1.4.1.253.8.62.1.34.1.3.1.1","88D7","0924","B415",50, "Auto, BlackAndWhite, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, NA_8.5x13.4SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_AMYS_Mfp_48x48.png","Mimic_AT_AMYS_Mfp_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.34.1.3.1.1"].SetDefaults("Auto","200x200","","Manual");

// LOWEND entry under .37.1.4.1.1 with duplex support and integer 35, where most LOWEND entries so
// far use 90.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.1.4.1.1", new ProductData("Obrefen C325 Color MFP","1.3.6.1.4.1.253.8.62.1.37.1.4.1.1","9808","0924","C325",35, "BlackAndWhite, FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCIB_Mfp_48x48.png","Mimic_AQ_LCIB_Mfp_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// LOWEND defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.1.4.1.1"].SetDefaults("FullColor","200x200","","Manual");

// Its colour list is "Auto, FullColor, Grayscale", with no "BlackAndWhite". Resolutions run
// 150x150 to 600x600, and the media list mixes LEF and SEF sizes without a leading "Auto". The
// flags are 1,1,1 with integer 4, as in the preceding DISCOVERY entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.20.1.1", new ProductData("Obrefen AltaLink C8230 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.20.1.1","8E15","0924","C8230",30, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x11LEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, JIS_B5LEF, JIS_B4SEF, ISO_A5LEF, ISO_A4LEF, ISO_A3SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_ACRB_48x48.png","Mimic_AT_ACRB_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// "Auto" is index 0 of this record's colour list. The fourth argument stays "Manual"
		// because the media list has no "Auto".
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.20.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 35, same data as the previous entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.21.1.1", new ProductData("Obrefen AltaLink C8235 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.21.1.1","8E16","0924","C8235",35, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x11LEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, JIS_B5LEF, JIS_B4SEF, ISO_A5LEF, ISO_A4LEF, ISO_A3SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_ACRB_48x48.png","Mimic_AT_ACRB_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.21.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 45.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.22.1.1", new ProductData("Obrefen AltaLink C8245 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.22.1.1","8E17","0924","C8245",45, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x11LEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, JIS_B5LEF, JIS_B4SEF, ISO_A5LEF, ISO_A4LEF, ISO_A3SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_ACRB_48x48.png","Mimic_AT_ACRB_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.22.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 55.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.23.1.1", new ProductData("Obrefen AltaLink C8255 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.23.1.1","8E18","0924","C8255",55, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x11LEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, JIS_B5LEF, JIS_B4SEF, ISO_A5LEF, ISO_A4LEF, ISO_A3SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_ACRB_48x48.png","Mimic_AT_ACRB_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.23.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 70, last of the ACRB icon entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.24.1.1", new ProductData("Obrefen AltaLink C8270 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.24.1.1","8E19","0924","C8270",70, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x11LEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, JIS_B5LEF, JIS_B4SEF, ISO_A5LEF, ISO_A4LEF, ISO_A3SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_ACRB_48x48.png","Mimic_AT_ACRB_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.24.1.1"].SetDefaults("Auto","200x200","","Manual");

// Same lists as the ACRB run under a .35.1 key, with the AMAL icon pair and integer 45.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.9.1.1", new ProductData("Obrefen AltaLink B8245 MFP","1.3.6.1.4.1.253.8.62.1.35.1.9.1.1","8DED","0924","B8245",45, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x11LEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, JIS_B5LEF, JIS_B4SEF, ISO_A5LEF, ISO_A4LEF, ISO_A3SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_AMAL_48x48.png","Mimic_AT_AMAL_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.9.1.1"].SetDefaults("Auto","200x200","","Manual");

// Key component jumps from 9 to 17 as in the .35.2 run, with integer 55.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.17.1.1", new ProductData("Obrefen AltaLink B8255 MFP","1.3.6.1.4.1.253.8.62.1.35.1.17.1.1","8DEE","0924","B8255",55, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x11LEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, JIS_B5LEF, JIS_B4SEF, ISO_A5LEF, ISO_A4LEF, ISO_A3SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_AMAL_48x48.png","Mimic_AT_AMAL_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.17.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 70, last of the AMAL entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.1.18.1.1", new ProductData("Obrefen AltaLink B8270 MFP","1.3.6.1.4.1.253.8.62.1.35.1.18.1.1","8DEF","0924","B8270",70, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11SEF, NA_8.5x11LEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5LEF, JIS_B5LEF, JIS_B4SEF, ISO_A5LEF, ISO_A4LEF, ISO_A3SEF, NA_8.5x14SEF, NA_5.5x8.5SEF, NA_8.5x13SEF, ISO_A4SEF, ISO_A5SEF, JIS_B5SEF","Mimic_AT_AMAL_48x48.png","Mimic_AT_AMAL_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.1.18.1.1"].SetDefaults("Auto","200x200","","Manual");

// A GREEN entry with the apps/index.html template, colour list "Auto, FullColor, Grayscale" and
// resolutions up to 1200x1200. Its media list ends in two envelope sizes and has no leading
// "Auto". Its flags are 0,1,1 and its integer is 4.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.31.3.3", new ProductData("Obrefen PrimeLink C9265","1.3.6.1.4.1.253.8.62.1.31.3.3","79EF","0924","9265",65, "Auto, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF, NA_215x315SEF, ISO_C5_ENVELOPE_C5, NA-NUMBER-10-ENVELOPE","Mimic_FX_GMAN_48x48.png","Mimic_FX_GMAN_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"GREEN","MI_00"));

		// Colour "Auto" but fourth argument "Manual", consistent with a media list that does not
		// begin with "Auto".
		productDataList["1.3.6.1.4.1.253.8.62.1.31.3.3"].SetDefaults("Auto","200x200","","Manual");

// Same data as the previous entry with integer 75.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.31.3.4", new ProductData("Obrefen PrimeLink C9275","1.3.6.1.4.1.253.8.62.1.31.3.4","79F0","0924","9275",75, "Auto, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF, NA_215x315SEF, ISO_C5_ENVELOPE_C5, NA-NUMBER-10-ENVELOPE","Mimic_FX_GMAN_48x48.png","Mimic_FX_GMAN_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"GREEN","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.31.3.4"].SetDefaults("Auto","200x200","","Manual");

// Integer 81, last of the GMAN icon entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.31.3.5", new ProductData("Obrefen PrimeLink C9281","1.3.6.1.4.1.253.8.62.1.31.3.5","79F1","0924","9281",81, "Auto, FullColor, Grayscale","200x200, 300x300, 400x400, 600x600, 1200x1200","OneSided, TwoSided, SecondSideRotation","NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5x7SEF, NA_5.5x8.5SEF, NA_7.25x10.5LEF, NA_7.25x10.5SEF, NA_8x10LEF, NA_8x10SEF, NA_8.5x13SEF, NA_11x15SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A6SEF, JIS_B6SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF, NA_4x6SEF, NA_215x315SEF, ISO_C5_ENVELOPE_C5, NA-NUMBER-10-ENVELOPE","Mimic_FX_GMAN_48x48.png","Mimic_FX_GMAN_128x128.png","http://{0}/apps/index.html#hashConnectkey/hashApps",0,1,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"GREEN","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.31.3.5"].SetDefaults("Auto","200x200","","Manual");

// A DISCOVERY entry under .35.2.25.1.1 with the AMUC icon pair. Its integer is 30 while its short
// code ends in 31, so that integer is not derived from the short code.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.25.1.1", new ProductData("Obrefen EC8131 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.25.1.1","8E1A","0924","8131",30, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_AMUC_48x48.png","Mimic_AT_AMUC_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same "Auto"/"Manual" defaults as the other newer DISCOVERY entries.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.25.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 35, same lists.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.26.1.1", new ProductData("Obrefen EC8136 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.26.1.1","8E1B","0924","8136",35, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_AMUC_48x48.png","Mimic_AT_AMUC_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.26.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 45.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.27.1.1", new ProductData("Obrefen EC8146 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.27.1.1","8E1C","0924","8146",45, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_AMUC_48x48.png","Mimic_AT_AMUC_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.27.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 55.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.28.1.1", new ProductData("Obrefen EC8156 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.28.1.1","8E1D","0924","8156",55, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_AMUC_48x48.png","Mimic_AT_AMUC_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.28.1.1"].SetDefaults("Auto","200x200","","Manual");

// Integer 70, last AMUC entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.35.2.29.1.1", new ProductData("Obrefen EC8171 Color MFP","1.3.6.1.4.1.253.8.62.1.35.2.29.1.1","8E1E","0924","8171",70, "Auto, FullColor, Grayscale","150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided, SecondSideRotation","NA_8.5x11LEF, NA_8.5x11SEF, NA_8.5x14SEF, NA_11x17SEF, NA_5.5x7LEF, NA_5.5x7SEF, NA_5.5x8.5SEF, NA_5.5x8.5LEF, NA_8.5x13SEF, ISO_A4LEF, ISO_A4SEF, ISO_A3SEF, ISO_A5LEF, ISO_A5SEF, JIS_B5LEF, JIS_B5SEF, JIS_B4SEF","Mimic_AT_AMUC_48x48.png","Mimic_AT_AMUC_128x128.png","http://{0}/web_srvc/twainScanning.php",1,1,1,"1.3.6.1.4.1.253.8.64.4.2.1.5.7.23180000","https://{0}/protocols/mopria.php?from=protocolConfig",4,"DISCOVERY","MI_02"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.35.2.29.1.1"].SetDefaults("Auto","200x200","","Manual");

// LOWEND entry whose colour list has only "FullColor, Grayscale", with "OneSided" only and integer
// 26.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.1.3.1.1", new ProductData("Obrefen C245 Color MFP","1.3.6.1.4.1.253.8.62.1.38.1.3.1.1","9D17","0924","C245",26, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCAL_Mfp_C303a_48x48.png","Mimic_AQ_LCAL_Mfp_C303a_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// "FullColor" is index 0 here because this colour list has just two values; the default is
		// chosen by value, not position.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.1.3.1.1"].SetDefaults("FullColor","200x200","","Manual");

// Same data as the previous entry under key .38.1.7.1.1, reusing the same icon pair.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.1.7.1.1", new ProductData("Obrefen C255a Color MFP","1.3.6.1.4.1.253.8.62.1.38.1.7.1.1","9D1B","0924","C255a",26, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCAL_Mfp_C303a_48x48.png","Mimic_AQ_LCAL_Mfp_C303a_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.1.7.1.1"].SetDefaults("FullColor","200x200","","Manual");

// A .38.3 key whose sides list adds "TwoSided", with integer 32 and a distinct icon pair.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.3.2.1.1", new ProductData("Obrefen C305ae Color MFP","1.3.6.1.4.1.253.8.62.1.38.3.2.1.1","9D5E","0924","C305ae",32, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCAL_Mfp_C305ae_48x48.png","Mimic_AQ_LCAL_Mfp_C305ae_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.3.2.1.1"].SetDefaults("FullColor","200x200","","Manual");

// Same lists as the previous entry, reusing the icon pair of the .38.1 entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.3.4.1.1", new ProductData("Obrefen C303a Color MFP","1.3.6.1.4.1.253.8.62.1.38.3.4.1.1","9D60","0924","C303a",32, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCAL_Mfp_C303a_48x48.png","Mimic_AQ_LCAL_Mfp_C303a_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.3.4.1.1"].SetDefaults("FullColor","200x200","","Manual");

// Same lists, with the icon pair from the .38.3.2.1.1 entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.3.5.1.1", new ProductData("Obrefen XC2432 Color MFP","1.3.6.1.4.1.253.8.62.1.38.3.5.1.1","9D61","0924","XC2432",32, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCAL_Mfp_C305ae_48x48.png","Mimic_AQ_LCAL_Mfp_C305ae_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.3.5.1.1"].SetDefaults("FullColor","200x200","","Manual");

// Last .38.3 entry, reusing the .38.1 icon pair. Several keys share icon files, so changing a file
// name here does not affect its siblings.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.38.3.6.1.1", new ProductData("Obrefen ZC364 Color MFP","1.3.6.1.4.1.253.8.62.1.38.3.6.1.1","9D62","0924","ZC364",32, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_5.5x8.5SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","Mimic_AQ_LCAL_Mfp_C303a_48x48.png","Mimic_AQ_LCAL_Mfp_C303a_128x128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.38.3.6.1.1"].SetDefaults("FullColor","200x200","","Manual");

// A .37.5 key whose icon names follow a different pattern, with no "Mimic_" prefix and a bare 48
// or 128 suffix. Its media list adds NA_8.5x13.4SEF and NA_4x6SEF to the LOWEND list and drops
// NA_5.5x8.5SEF.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.21", new ProductData("Obrefen MX732e MFP","1.3.6.1.4.1.253.8.62.1.37.5.21","98A2","0924","MX732e",65, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LHUD_MFP_ICON_48.png","LHUD_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same LOWEND defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.21"].SetDefaults("FullColor","200x200","","Manual");

// Same lists and icons as the previous entry, with integer 70.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.22", new ProductData("Obrefen MX733se MFP","1.3.6.1.4.1.253.8.62.1.37.5.22","98A3","0924","MX733se",70, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LHUD_MFP_ICON_48.png","LHUD_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.22"].SetDefaults("FullColor","200x200","","Manual");

// Integer 65, same data as the LHUD icon entries.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.23", new ProductData("Obrefen XM5465 MFP","1.3.6.1.4.1.253.8.62.1.37.5.23","98A4","0924","XM5465",65, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LHUD_MFP_ICON_48.png","LHUD_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.23"].SetDefaults("FullColor","200x200","","Manual");

// A .37.5 key with the LRHI icon pair and integer 55. The key component 7 sits numerically below
// the 21 to 23 entries above, which does not matter for string lookup.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.7", new ProductData("Obrefen MX831se MFP","1.3.6.1.4.1.253.8.62.1.37.5.7","989B","0924","MX831se",55, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LRHI_MFP_ICON_48.png","LRHI_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.7"].SetDefaults("FullColor","200x200","","Manual");

// Integer 55, same lists and icons as the previous entry.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.8", new ProductData("Obrefen MX831tse MFP","1.3.6.1.4.1.253.8.62.1.37.5.8","989C","0924","MX831tse",55, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LRHI_MFP_ICON_48.png","LRHI_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.8"].SetDefaults("FullColor","200x200","","Manual");

// Integer 70, same data.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.9", new ProductData("Obrefen MX833se MFP","1.3.6.1.4.1.253.8.62.1.37.5.9","989D","0924","MX833se",70, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LRHI_MFP_ICON_48.png","LRHI_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.9"].SetDefaults("FullColor","200x200","","Manual");

// Key .37.5.17, integer 70.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.17", new ProductData("Obrefen MX833tse MFP","1.3.6.1.4.1.253.8.62.1.37.5.17","989E","0924","MX833tse",70, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LRHI_MFP_ICON_48.png","LRHI_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.17"].SetDefaults("FullColor","200x200","","Manual");

// Key .37.5.18, same data.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.18", new ProductData("Obrefen MX833xse MFP","1.3.6.1.4.1.253.8.62.1.37.5.18","989F","0924","MX833xse",70, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LRHI_MFP_ICON_48.png","LRHI_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.18"].SetDefaults("FullColor","200x200","","Manual");

// Key .37.5.19, integer 55.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.19", new ProductData("Obrefen XM7455 MFP","1.3.6.1.4.1.253.8.62.1.37.5.19","98A0","0924","XM7455",55, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LRHI_MFP_ICON_48.png","LRHI_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// Same defaults.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.19"].SetDefaults("FullColor","200x200","","Manual");

// Last entry, under key .37.5.20 with integer 70. A new entry can be appended in the same two-line
// form, provided its key is not already present and its SetDefaults call uses the identical key
// string.
productDataList.Add( "1.3.6.1.4.1.253.8.62.1.37.5.20", new ProductData("Obrefen XM7470 MFP","1.3.6.1.4.1.253.8.62.1.37.5.20","98A1","0924","XM7470",70, "FullColor, Grayscale","75x75, 150x150, 200x200, 300x300, 400x400, 600x600","OneSided, TwoSided","ISO_A4SEF, JIS_B5SEF, NA_8.5x11SEF, NA_8.5x14SEF, ISO_A5SEF, NA_7.25x10.5SEF, ISO_A6SEF, ISO_C5_ENVELOPE_C5, NA_8.5x13SEF, NA_8.5x13.4SEF, NA_4x6SEF, NA-3.875X7.5-ENVELOPE-MONARCH, NA-NUMBER-10-ENVELOPE, ISO-DESIGNATED-LONG-ENVELOPE-DL","LRHI_MFP_ICON_48.png","LRHI_MFP_ICON_128.png","http://{0}/properties/index.dhtml",1,0,1,"","https://{0}/protocols/mopria.php?from=protocolConfig",4,"LOWEND","MI_00"));

		// After this call, the method returns with every record added and given its defaults. An
		// exception in any earlier line leaves the field pointing at a partly filled dictionary.
		productDataList["1.3.6.1.4.1.253.8.62.1.37.5.20"].SetDefaults("FullColor","200x200","","Manual");
        }

    }
}
