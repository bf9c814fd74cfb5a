/*
 * Supplies replacement text for the grid control's interface strings by overriding the lookup of
 * Telerik's grid localization provider. Each requested id is reduced to an unsigned hash by
 * FnvHasher.ComputeHash, and the switch jumps to the one case holding that hash. That case
 * compares the id in full against a string read from EncodedStrings and, on a match, returns a
 * second string read from the same table. Ids with no case, or whose hash matches but whose text
 * does not, get an empty string. The class keeps no state, so calls are independent of each other
 * and of their order; any exception raised during a lookup is logged with the id and hash and then
 * rethrown.
 */
using System;
using System.Resources;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;

namespace Inventory
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly, and its texts
    /// appear only in grids that consult an instance of this provider.
    /// </summary>
    class GridStringProvider : RadGridLocalizationProvider
    {
        /// <summary>
        /// Returns the mapped text for a recognised id and string.Empty for anything else. This
        /// method never calls base.GetLocalizedString, so an id the switch does not list gets no
        /// default text from the base class.
        /// </summary>
        public override string GetLocalizedString(string id)
        {
            // Declared and set to 0 outside the try so the catch block can still report it; if
            // ComputeHash itself throws, the logged hash stays 0 and says nothing about the id.
            uint hash = 0;
            // The try covers hashing, every table read and both returns, so a failure at any step
            // of the lookup reaches the same logging path below.
            try
            {
                // The hash only narrows the search to one case and does not prove a match, which
                // is why every case still compares the id against the full expected string.
                hash = FnvHasher.ComputeHash(id);
            // Labels are in ascending hash order. C# rejects two case labels with the same value,
            // so each hash can own only one case; two ids that produced the same hash could not
            // both be listed unless one case tested both.
            switch (hash) {
    // Every case follows this pattern: read the expected id, compare it with == (ordinal,
    // case-sensitive string equality), and on equality return the text read from the second index.
    // Trace: an id hashing to 861146 is compared with the string at 153243; if they are equal, the
    // string at 159573 is returned; if not, break leaves the switch and the method ends at the
    // empty-string return. A call performs at most two table reads.
    case 861146: if (id == EncodedStrings.ReadString(153243)) return EncodedStrings.ReadString(159573); break;
    case 23909334: if (id == EncodedStrings.ReadString(155874)) return EncodedStrings.ReadString(161949); break;
    case 44369017: if (id == EncodedStrings.ReadString(148235)) return EncodedStrings.ReadString(157659); break;
    // Result index 72868 is also returned for the ids behind hashes 2675542414 and 3733369006, so
    // three different ids show the same text, and whatever that entry holds changes all three.
    case 49773942: if (id == EncodedStrings.ReadString(155921)) return EncodedStrings.ReadString(72868); break;
    case 62151586: if (id == EncodedStrings.ReadString(150463)) return EncodedStrings.ReadString(158291); break;
    case 72539787: if (id == EncodedStrings.ReadString(151247)) return EncodedStrings.ReadString(158880); break;
    case 145022899: if (id == EncodedStrings.ReadString(147077)) return EncodedStrings.ReadString(157337); break;
    case 146002251: if (id == EncodedStrings.ReadString(152112)) return EncodedStrings.ReadString(159468); break;
    // Result indexes are not drawn from one block: expected-id indexes all fall between 146928 and
    // 157073, while results include much lower entries such as 59238 here.
    case 160714395: if (id == EncodedStrings.ReadString(149605)) return EncodedStrings.ReadString(59238); break;
    case 163425409: if (id == EncodedStrings.ReadString(148778)) return EncodedStrings.ReadString(157830); break;
    case 173138542: if (id == EncodedStrings.ReadString(147498)) return EncodedStrings.ReadString(157483); break;
    case 180421237: if (id == EncodedStrings.ReadString(155330)) return EncodedStrings.ReadString(161774); break;
    case 185335073: if (id == EncodedStrings.ReadString(153862)) return EncodedStrings.ReadString(160417); break;
    case 220622620: if (id == EncodedStrings.ReadString(156166)) return EncodedStrings.ReadString(162030); break;
    case 242499704: if (id == EncodedStrings.ReadString(155817)) return EncodedStrings.ReadString(161940); break;
    case 253041105: if (id == EncodedStrings.ReadString(151818)) return EncodedStrings.ReadString(159242); break;
    case 265118261: if (id == EncodedStrings.ReadString(156744)) return EncodedStrings.ReadString(162102); break;
    case 291501997: if (id == EncodedStrings.ReadString(156278)) return EncodedStrings.ReadString(162046); break;
    case 303531434: if (id == EncodedStrings.ReadString(150586)) return EncodedStrings.ReadString(158372); break;
    case 329741156: if (id == EncodedStrings.ReadString(147177)) return EncodedStrings.ReadString(157397); break;
    case 330586464: if (id == EncodedStrings.ReadString(154399)) return EncodedStrings.ReadString(160841); break;
    case 343289780: if (id == EncodedStrings.ReadString(148323)) return EncodedStrings.ReadString(157680); break;
    case 366634949: if (id == EncodedStrings.ReadString(150208)) return EncodedStrings.ReadString(158253); break;
    case 370386881: if (id == EncodedStrings.ReadString(152798)) return EncodedStrings.ReadString(159904); break;
    case 407708732: if (id == EncodedStrings.ReadString(151222)) return EncodedStrings.ReadString(158873); break;
    case 445404281: if (id == EncodedStrings.ReadString(148572)) return EncodedStrings.ReadString(157759); break;
    case 447489097: if (id == EncodedStrings.ReadString(148090)) return EncodedStrings.ReadString(157436); break;
    case 447816992: if (id == EncodedStrings.ReadString(155267)) return EncodedStrings.ReadString(161753); break;
    case 455169296: if (id == EncodedStrings.ReadString(151069)) return EncodedStrings.ReadString(158779); break;
    case 457163131: if (id == EncodedStrings.ReadString(152698)) return EncodedStrings.ReadString(159820); break;
    // This case and the ones for hashes 2749640938 and 4199427182 return string.Empty directly
    // instead of reading the table. For these ids an exact match gives the same result as no
    // match, and the grid receives blank text either way.
    case 533192676: if (id == EncodedStrings.ReadString(156936)) return string.Empty; break;
    case 552616677: if (id == EncodedStrings.ReadString(156840)) return EncodedStrings.ReadString(162146); break;
    case 603345033: if (id == EncodedStrings.ReadString(152025)) return EncodedStrings.ReadString(159355); break;
    case 613130539: if (id == EncodedStrings.ReadString(150363)) return EncodedStrings.ReadString(158052); break;
    case 640229646: if (id == EncodedStrings.ReadString(148486)) return EncodedStrings.ReadString(157733); break;
    case 654667749: if (id == EncodedStrings.ReadString(154728)) return EncodedStrings.ReadString(161169); break;
    case 663501260: if (id == EncodedStrings.ReadString(147404)) return EncodedStrings.ReadString(157474); break;
    case 670018804: if (id == EncodedStrings.ReadString(156115)) return EncodedStrings.ReadString(162017); break;
    case 738107001: if (id == EncodedStrings.ReadString(150498)) return EncodedStrings.ReadString(158310); break;
    case 824823946: if (id == EncodedStrings.ReadString(149685)) return EncodedStrings.ReadString(158075); break;
    case 838203126: if (id == EncodedStrings.ReadString(148874)) return EncodedStrings.ReadString(157870); break;
    // Shares result index 159573 with the first case and with hash 3951148299, so these three ids
    // display identical text.
    case 866921587: if (id == EncodedStrings.ReadString(155395)) return EncodedStrings.ReadString(159573); break;
    case 895324108: if (id == EncodedStrings.ReadString(150935)) return EncodedStrings.ReadString(158677); break;
    case 915738928: if (id == EncodedStrings.ReadString(150627)) return EncodedStrings.ReadString(158409); break;
    case 944075795: if (id == EncodedStrings.ReadString(150737)) return EncodedStrings.ReadString(158493); break;
    case 945527312: if (id == EncodedStrings.ReadString(150169)) return EncodedStrings.ReadString(158242); break;
    case 959811036: if (id == EncodedStrings.ReadString(156060)) return EncodedStrings.ReadString(161988); break;
    case 1018798642: if (id == EncodedStrings.ReadString(155199)) return EncodedStrings.ReadString(161683); break;
    case 1036960763: if (id == EncodedStrings.ReadString(153680)) return EncodedStrings.ReadString(160367); break;
    case 1085189373: if (id == EncodedStrings.ReadString(148827)) return EncodedStrings.ReadString(157851); break;
    case 1102312099: if (id == EncodedStrings.ReadString(153961)) return EncodedStrings.ReadString(160446); break;
    case 1102741630: if (id == EncodedStrings.ReadString(153599)) return EncodedStrings.ReadString(160350); break;
    case 1103526873: if (id == EncodedStrings.ReadString(147359)) return EncodedStrings.ReadString(157447); break;
    case 1108126903: if (id == EncodedStrings.ReadString(154849)) return EncodedStrings.ReadString(161333); break;
    // Result 72745 is also returned for hash 2331624697.
    case 1131329519: if (id == EncodedStrings.ReadString(156441)) return EncodedStrings.ReadString(72745); break;
    case 1144478795: if (id == EncodedStrings.ReadString(153320)) return EncodedStrings.ReadString(160247); break;
    case 1166118784: if (id == EncodedStrings.ReadString(150772)) return EncodedStrings.ReadString(158536); break;
    case 1170552399: if (id == EncodedStrings.ReadString(152536)) return EncodedStrings.ReadString(159660); break;
    case 1188356817: if (id == EncodedStrings.ReadString(148527)) return EncodedStrings.ReadString(157740); break;
    case 1217262623: if (id == EncodedStrings.ReadString(150902)) return EncodedStrings.ReadString(158650); break;
    case 1248422005: if (id == EncodedStrings.ReadString(151385)) return EncodedStrings.ReadString(158985); break;
    case 1287616027: if (id == EncodedStrings.ReadString(155156)) return EncodedStrings.ReadString(161674); break;
    case 1325798481: if (id == EncodedStrings.ReadString(147302)) return EncodedStrings.ReadString(72877); break;
    case 1341459518: if (id == EncodedStrings.ReadString(147759)) return EncodedStrings.ReadString(157562); break;
    // Index 14594 is the result for four ids in this switch, the others being hashes 2005932743,
    // 2370938770 and 2579196190.
    case 1391512938: if (id == EncodedStrings.ReadString(149446)) return EncodedStrings.ReadString(14594); break;
    case 1504857773: if (id == EncodedStrings.ReadString(156009)) return EncodedStrings.ReadString(161981); break;
    case 1516140246: if (id == EncodedStrings.ReadString(147998)) return EncodedStrings.ReadString(72896); break;
    case 1534592583: if (id == EncodedStrings.ReadString(150410)) return EncodedStrings.ReadString(158057); break;
    case 1545726483: if (id == EncodedStrings.ReadString(151185)) return EncodedStrings.ReadString(158846); break;
    // Result 72734 is also returned for hash 3641793516.
    case 1586323436: if (id == EncodedStrings.ReadString(156388)) return EncodedStrings.ReadString(72734); break;
    case 1589778838: if (id == EncodedStrings.ReadString(155062)) return EncodedStrings.ReadString(161564); break;
    case 1592083413: if (id == EncodedStrings.ReadString(155701)) return EncodedStrings.ReadString(161918); break;
    case 1592933376: if (id == EncodedStrings.ReadString(154964)) return EncodedStrings.ReadString(161406); break;
    case 1594872299: if (id == EncodedStrings.ReadString(152865)) return EncodedStrings.ReadString(159967); break;
    case 1749042604: if (id == EncodedStrings.ReadString(156219)) return EncodedStrings.ReadString(162039); break;
    case 1773659748: if (id == EncodedStrings.ReadString(153771)) return EncodedStrings.ReadString(160394); break;
    case 1783290111: if (id == EncodedStrings.ReadString(150686)) return EncodedStrings.ReadString(158440); break;
    // Shares result 157562 with hash 1341459518.
    case 1786184286: if (id == EncodedStrings.ReadString(148635)) return EncodedStrings.ReadString(157562); break;
    case 1816440170: if (id == EncodedStrings.ReadString(151639)) return EncodedStrings.ReadString(159191); break;
    case 1822250015: if (id == EncodedStrings.ReadString(154502)) return EncodedStrings.ReadString(160979); break;
    // Another result taken from the low part of the table, outside the range that holds the
    // expected ids.
    case 1835938341: if (id == EncodedStrings.ReadString(149912)) return EncodedStrings.ReadString(24784); break;
    case 1866862226: if (id == EncodedStrings.ReadString(156687)) return EncodedStrings.ReadString(162089); break;
    case 1887765061: if (id == EncodedStrings.ReadString(153413)) return EncodedStrings.ReadString(160296); break;
    case 1888523354: if (id == EncodedStrings.ReadString(153174)) return EncodedStrings.ReadString(160218); break;
    // Shares result 158057 with hash 1534592583.
    case 1893295694: if (id == EncodedStrings.ReadString(149501)) return EncodedStrings.ReadString(158057); break;
    // Index 59177 is returned for four ids: this one and hashes 3184591046, 3825828499 and
    // 4062636410.
    case 1965783922: if (id == EncodedStrings.ReadString(149399)) return EncodedStrings.ReadString(59177); break;
    case 2001519393: if (id == EncodedStrings.ReadString(147902)) return EncodedStrings.ReadString(72965); break;
    case 2005932743: if (id == EncodedStrings.ReadString(157073)) return EncodedStrings.ReadString(14594); break;
    case 2039757786: if (id == EncodedStrings.ReadString(156333)) return EncodedStrings.ReadString(162057); break;
    case 2044754120: if (id == EncodedStrings.ReadString(147567)) return EncodedStrings.ReadString(72946); break;
    case 2045174024: if (id == EncodedStrings.ReadString(151133)) return EncodedStrings.ReadString(158831); break;
    case 2066917395: if (id == EncodedStrings.ReadString(148964)) return EncodedStrings.ReadString(157898); break;
    // Shares result 157483 with hash 173138542.
    case 2082906581: if (id == EncodedStrings.ReadString(156616)) return EncodedStrings.ReadString(157483); break;
    case 2114788049: if (id == EncodedStrings.ReadString(151582)) return EncodedStrings.ReadString(159158); break;
    // First label above int.MaxValue (2147483647). Labels like this one compile only because hash
    // is a uint, and they fill the upper half of the hash range through to the last case.
    case 2148526513: if (id == EncodedStrings.ReadString(150118)) return EncodedStrings.ReadString(158185); break;
    case 2163779273: if (id == EncodedStrings.ReadString(155573)) return EncodedStrings.ReadString(161886); break;
    case 2178146077: if (id == EncodedStrings.ReadString(147951)) return EncodedStrings.ReadString(157606); break;
    case 2244677772: if (id == EncodedStrings.ReadString(151348)) return EncodedStrings.ReadString(158964); break;
    case 2245440344: if (id == EncodedStrings.ReadString(151521)) return EncodedStrings.ReadString(159115); break;
    case 2293936997: if (id == EncodedStrings.ReadString(155013)) return EncodedStrings.ReadString(161441); break;
    case 2317335744: if (id == EncodedStrings.ReadString(152167)) return EncodedStrings.ReadString(159503); break;
    case 2318020723: if (id == EncodedStrings.ReadString(149011)) return EncodedStrings.ReadString(157921); break;
    case 2331624697: if (id == EncodedStrings.ReadString(147853)) return EncodedStrings.ReadString(72745); break;
    case 2369795424: if (id == EncodedStrings.ReadString(155762)) return EncodedStrings.ReadString(161929); break;
    case 2370938770: if (id == EncodedStrings.ReadString(152281)) return EncodedStrings.ReadString(14594); break;
    // Result 157625 is shared with hashes 2508592136 and 3341426023.
    case 2371190020: if (id == EncodedStrings.ReadString(149127)) return EncodedStrings.ReadString(157625); break;
    case 2437702553: if (id == EncodedStrings.ReadString(147696)) return EncodedStrings.ReadString(157531); break;
    case 2469863857: if (id == EncodedStrings.ReadString(148178)) return EncodedStrings.ReadString(157638); break;
    case 2508592136: if (id == EncodedStrings.ReadString(149168)) return EncodedStrings.ReadString(157625); break;
    case 2531449827: if (id == EncodedStrings.ReadString(152626)) return EncodedStrings.ReadString(159748); break;
    case 2549923472: if (id == EncodedStrings.ReadString(151301)) return EncodedStrings.ReadString(105137); break;
    case 2579196190: if (id == EncodedStrings.ReadString(149867)) return EncodedStrings.ReadString(14594); break;
    case 2602700992: if (id == EncodedStrings.ReadString(155968)) return EncodedStrings.ReadString(161968); break;
    case 2641008567: if (id == EncodedStrings.ReadString(149652)) return EncodedStrings.ReadString(157724); break;
    case 2675542414: if (id == EncodedStrings.ReadString(148133)) return EncodedStrings.ReadString(72868); break;
    // Shares result 157724 with hash 2641008567.
    case 2728660968: if (id == EncodedStrings.ReadString(148443)) return EncodedStrings.ReadString(157724); break;
    case 2731868003: if (id == EncodedStrings.ReadString(152499)) return EncodedStrings.ReadString(159625); break;
    case 2743872392: if (id == EncodedStrings.ReadString(150255)) return EncodedStrings.ReadString(158264); break;
    // A direct empty-string result, like those for hashes 533192676 and 4199427182.
    case 2749640938: if (id == EncodedStrings.ReadString(156889)) return string.Empty; break;
    case 2763199053: if (id == EncodedStrings.ReadString(150993)) return EncodedStrings.ReadString(158723); break;
    case 2787640074: if (id == EncodedStrings.ReadString(149209)) return EncodedStrings.ReadString(157971); break;
    case 2827273529: if (id == EncodedStrings.ReadString(150815)) return EncodedStrings.ReadString(158559); break;
    case 2837010514: if (id == EncodedStrings.ReadString(151464)) return EncodedStrings.ReadString(159056); break;
    case 2839775483: if (id == EncodedStrings.ReadString(151956)) return EncodedStrings.ReadString(159280); break;
    case 2850701614: if (id == EncodedStrings.ReadString(153506)) return EncodedStrings.ReadString(160325); break;
    case 2883409658: if (id == EncodedStrings.ReadString(151102)) return EncodedStrings.ReadString(158806); break;
    // Shares result 157436 with hash 447489097.
    case 2893240596: if (id == EncodedStrings.ReadString(147212)) return EncodedStrings.ReadString(157436); break;
    case 2933642754: if (id == EncodedStrings.ReadString(149066)) return EncodedStrings.ReadString(157944); break;
    case 2956336009: if (id == EncodedStrings.ReadString(154169)) return EncodedStrings.ReadString(160659); break;
    case 2988020938: if (id == EncodedStrings.ReadString(155471)) return EncodedStrings.ReadString(161868); break;
    case 2989309712: if (id == EncodedStrings.ReadString(146928)) return EncodedStrings.ReadString(157126); break;
    // Shares result 158049 with hash 3923432287.
    case 3043089829: if (id == EncodedStrings.ReadString(149307)) return EncodedStrings.ReadString(158049); break;
    case 3089292209: if (id == EncodedStrings.ReadString(147651)) return EncodedStrings.ReadString(72818); break;
    case 3102036607: if (id == EncodedStrings.ReadString(147126)) return EncodedStrings.ReadString(157388); break;
    case 3114869624: if (id == EncodedStrings.ReadString(147804)) return EncodedStrings.ReadString(157583); break;
    case 3116422394: if (id == EncodedStrings.ReadString(151030)) return EncodedStrings.ReadString(158750); break;
    case 3128246434: if (id == EncodedStrings.ReadString(152749)) return EncodedStrings.ReadString(159859); break;
    case 3166670088: if (id == EncodedStrings.ReadString(152663)) return EncodedStrings.ReadString(159793); break;
    case 3175593319: if (id == EncodedStrings.ReadString(155638)) return EncodedStrings.ReadString(161897); break;
    case 3184591046: if (id == EncodedStrings.ReadString(149830)) return EncodedStrings.ReadString(59177); break;
    case 3200756289: if (id == EncodedStrings.ReadString(155518)) return EncodedStrings.ReadString(161879); break;
    case 3214448449: if (id == EncodedStrings.ReadString(152975)) return EncodedStrings.ReadString(160075); break;
    case 3241995548: if (id == EncodedStrings.ReadString(152342)) return EncodedStrings.ReadString(159518); break;
    case 3244390031: if (id == EncodedStrings.ReadString(150541)) return EncodedStrings.ReadString(158341); break;
    case 3256846485: if (id == EncodedStrings.ReadString(150875)) return EncodedStrings.ReadString(158621); break;
    case 3263551125: if (id == EncodedStrings.ReadString(155432)) return EncodedStrings.ReadString(161849); break;
    case 3273691951: if (id == EncodedStrings.ReadString(151270)) return EncodedStrings.ReadString(158887); break;
    case 3281067798: if (id == EncodedStrings.ReadString(149260)) return EncodedStrings.ReadString(158012); break;
    case 3339878671: if (id == EncodedStrings.ReadString(154054)) return EncodedStrings.ReadString(160467); break;
    case 3341426023: if (id == EncodedStrings.ReadString(148047)) return EncodedStrings.ReadString(157625); break;
    case 3384332834: if (id == EncodedStrings.ReadString(146981)) return EncodedStrings.ReadString(157201); break;
    case 3408827716: if (id == EncodedStrings.ReadString(150958)) return EncodedStrings.ReadString(158700); break;
    case 3423204134: if (id == EncodedStrings.ReadString(149738)) return EncodedStrings.ReadString(158104); break;
    case 3424030318: if (id == EncodedStrings.ReadString(147610)) return EncodedStrings.ReadString(157514); break;
    case 3425664624: if (id == EncodedStrings.ReadString(154284)) return EncodedStrings.ReadString(160752); break;
    case 3433242718: if (id == EncodedStrings.ReadString(152434)) return EncodedStrings.ReadString(159566); break;
    case 3451895671: if (id == EncodedStrings.ReadString(153040)) return EncodedStrings.ReadString(160136); break;
    case 3469116878: if (id == EncodedStrings.ReadString(152401)) return EncodedStrings.ReadString(159529); break;
    // Shares result 157531 with hash 2437702553.
    case 3525988724: if (id == EncodedStrings.ReadString(156551)) return EncodedStrings.ReadString(157531); break;
    case 3533438981: if (id == EncodedStrings.ReadString(151160)) return EncodedStrings.ReadString(103271); break;
    case 3560818456: if (id == EncodedStrings.ReadString(148680)) return EncodedStrings.ReadString(157784); break;
    case 3604901267: if (id == EncodedStrings.ReadString(151757)) return EncodedStrings.ReadString(159227); break;
    case 3616052582: if (id == EncodedStrings.ReadString(151887)) return EncodedStrings.ReadString(159253); break;
    case 3621678886: if (id == EncodedStrings.ReadString(151696)) return EncodedStrings.ReadString(159212); break;
    case 3641793516: if (id == EncodedStrings.ReadString(148280)) return EncodedStrings.ReadString(72734); break;
    case 3671356313: if (id == EncodedStrings.ReadString(152908)) return EncodedStrings.ReadString(160012); break;
    case 3687658412: if (id == EncodedStrings.ReadString(150840)) return EncodedStrings.ReadString(158590); break;
    // Shares result 157606 with hash 2178146077.
    case 3714995302: if (id == EncodedStrings.ReadString(150065)) return EncodedStrings.ReadString(157606); break;
    case 3733369006: if (id == EncodedStrings.ReadString(147257)) return EncodedStrings.ReadString(72868); break;
    case 3740472707: if (id == EncodedStrings.ReadString(147028)) return EncodedStrings.ReadString(157268); break;
    case 3825828499: if (id == EncodedStrings.ReadString(157028)) return EncodedStrings.ReadString(59177); break;
    // Shares result 157733 with hash 640229646.
    case 3841378423: if (id == EncodedStrings.ReadString(150018)) return EncodedStrings.ReadString(157733); break;
    case 3870311396: if (id == EncodedStrings.ReadString(152585)) return EncodedStrings.ReadString(159707); break;
    case 3886121294: if (id == EncodedStrings.ReadString(154615)) return EncodedStrings.ReadString(161076); break;
    case 3886704704: if (id == EncodedStrings.ReadString(149560)) return EncodedStrings.ReadString(158068); break;
    case 3923432287: if (id == EncodedStrings.ReadString(150314)) return EncodedStrings.ReadString(158049); break;
    case 3929753026: if (id == EncodedStrings.ReadString(152474)) return EncodedStrings.ReadString(159584); break;
    case 3938987113: if (id == EncodedStrings.ReadString(153113)) return EncodedStrings.ReadString(160199); break;
    case 3951148299: if (id == EncodedStrings.ReadString(152453)) return EncodedStrings.ReadString(159573); break;
    case 3954151731: if (id == EncodedStrings.ReadString(155117)) return EncodedStrings.ReadString(161647); break;
    case 3980987201: if (id == EncodedStrings.ReadString(155246)) return EncodedStrings.ReadString(161688); break;
    // Shares result 158052 with hash 613130539.
    case 4005291257: if (id == EncodedStrings.ReadString(149354)) return EncodedStrings.ReadString(158052); break;
    case 4008812749: if (id == EncodedStrings.ReadString(156500)) return EncodedStrings.ReadString(162076); break;
    case 4062636410: if (id == EncodedStrings.ReadString(152228)) return EncodedStrings.ReadString(59177); break;
    case 4106984265: if (id == EncodedStrings.ReadString(156793)) return EncodedStrings.ReadString(162125); break;
    case 4172991193: if (id == EncodedStrings.ReadString(148729)) return EncodedStrings.ReadString(157807); break;
    // The third id that resolves to string.Empty on an exact match.
    case 4199427182: if (id == EncodedStrings.ReadString(156981)) return string.Empty; break;
    case 4232692116: if (id == EncodedStrings.ReadString(147447)) return EncodedStrings.ReadString(72768); break;
    case 4233037992: if (id == EncodedStrings.ReadString(148923)) return EncodedStrings.ReadString(157887); break;
    case 4245194830: if (id == EncodedStrings.ReadString(148374)) return EncodedStrings.ReadString(157699); break;
    case 4256568832: if (id == EncodedStrings.ReadString(149957)) return EncodedStrings.ReadString(158150); break;
    // The last and largest label, still below uint.MaxValue (4294967295). There is no default
    // label, so a hash above this value or between listed values leaves the switch without any
    // comparison or table read.
    case 4275580764: if (id == EncodedStrings.ReadString(149785)) return EncodedStrings.ReadString(158121); break;
            }
            // Reached on every miss: a hash with no case, or a matching hash whose id comparison
            // failed and hit break. The grid gets an empty string here, not an exception, for ids
            // this provider does not know.
            return string.Empty;
            }
            catch (System.Exception ex) {
                // Passes the exception, this provider instance, the requested id and the hash
                // reached so far to ErrorReporter. Both ComputeHash and every
                // EncodedStrings.ReadString call sit inside the try, so failures from either are
                // logged here with the same context.
                ErrorReporter.LogGetError(ex, this, id, hash);
                // A bare throw rethrows the same exception object and keeps its original stack
                // trace, so the caller that asked for the string still sees the failure after it
                // has been logged; writing throw ex instead would restart the trace at this line.
                throw;
            }
        }
    }
}
