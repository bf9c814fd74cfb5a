/*
 * Serves as a static catalogue of bitmap images kept in the assembly's embedded resources, with
 * one read-only property per image. Every image property goes through the shared ResourceManager
 * property. That property builds a single ResourceManager on first use and keeps it in a static
 * field. Each image property passes its lookup key and the shared Culture value to GetObject, then
 * casts the result to Bitmap. Because the key strings and the resource base name come from
 * StringDecoder.ReadString, the images that actually resolve depend on what that method returns
 * for each integer.
 */
namespace Billing {
    /// <summary>
    /// DebuggerNonUserCode tells the debugger to step over these members by default, so breakpoints
    /// inside the getters may need Just My Code turned off to be hit.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class BitmapResources {
        
        /// <summary>
        /// Stays null until the ResourceManager property is first read. From then on it holds the
        /// one instance that every image getter in this class uses for its lookups.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null unless Culture is set. A null culture passed to GetObject makes the
        /// ResourceManager use the calling thread's current UI culture and then fall back towards
        /// the neutral resources.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so nothing here needs an instance. The internal constructor only
        /// keeps the type creatable inside this assembly.
        /// </summary>
        internal BitmapResources() {
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from default IntelliSense listings. It does
        /// not change who can call it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // ReferenceEquals compares references directly, so no user-defined equality
                // operator can take part in the null test. The check and the store are not locked,
                // so two threads reading this for the first time could each build a manager. The
                // later store is the one kept, and both point at the same assembly and base name,
                // so later lookups see the same resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name comes from StringDecoder.ReadString(135733), and the assembly
                    // is the one holding this class. The ResourceManager looks for a manifest
                    // resource named after that base name plus ".resources" and, for specific
                    // cultures, in matching satellite assemblies. If none is found, GetObject
                    // throws MissingManifestResourceException instead of returning null.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringDecoder.ReadString(135733), typeof(BitmapResources).Assembly);
                    // The new manager is built in a local and only then published to the static
                    // field, so other readers see either null or a fully constructed instance.
                    resourceMan = temp;
                }
                // After the first call this returns the cached instance without building a new
                // one, so the base-name lookup through StringDecoder runs only once.
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Reading returns whatever was last stored, which is null if Culture was never
            // assigned.
            get {
                return resourceCulture;
            }
            set {
                // The field is static, so a value set here changes the culture for every later
                // image lookup on every thread, not just for the caller. Setting it back to null
                // restores lookup by the current UI culture.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each image getter follows the same steps. First it reads ResourceManager, which builds
        /// the manager if this is the first image requested. Then it turns an integer into the
        /// resource key through StringDecoder.ReadString and asks GetObject for that key under
        /// resourceCulture. If the key is absent from every culture in the fallback chain,
        /// GetObject returns null and the cast passes null through. If the stored object is not a
        /// Bitmap, the cast throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap add_button {
            get {
                // The result is not cached per property, so every read of this getter repeats the
                // key decoding and the resource lookup. Callers that draw often may want to hold
                // the returned bitmap themselves.
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135804), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The key here comes from a different integer than the one add_button uses, so the two
        /// properties look up unrelated entries even though the code is otherwise identical.
        /// </summary>
        internal static System.Drawing.Bitmap ajax_loader {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135825), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Amlak, Amlak20x20 and AmlakGray each pass their own integer and so look up their own
        /// stored entry. None of them is produced by resizing or recolouring another, and changing
        /// one key leaves the others untouched.
        /// </summary>
        internal static System.Drawing.Bitmap Amlak {
            get {
                // The integer 125862 falls outside the run used by the neighbouring getters. Only
                // the string that StringDecoder.ReadString returns for it decides which entry is
                // found.
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(125862), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Amlak20x20 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135848), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AmlakGray {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135869), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Renaming this property does not change the resource it loads, because the lookup key
        /// comes only from the integer passed to StringDecoder.ReadString, not from the property
        /// name.
        /// </summary>
        internal static System.Drawing.Bitmap Lanlefen_Splash {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135888), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AsanaCar {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135915), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// AsanaCar100x100 and AsanaCar20x20 are separate lookups from AsanaCar. Any size
        /// difference lives in the stored images, not in this code.
        /// </summary>
        internal static System.Drawing.Bitmap AsanaCar100x100 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135932), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AsanaCar20x20 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135963), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Like every other getter, this one applies resourceCulture. A culture-specific satellite
        /// entry under the same key would be returned in place of the neutral one.
        /// </summary>
        internal static System.Drawing.Bitmap AsanaCarBlackAndWhite {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(135990), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap AsanaKhodro_Splash {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136033), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap business_report {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136070), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap business_report_table {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136101), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// If this key resolves to a stored object of another type, such as an icon or a byte
        /// array, the direct cast fails with InvalidCastException at the call site rather than
        /// returning null.
        /// </summary>
        internal static System.Drawing.Bitmap cancel {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136144), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap clipboard_copy {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136157), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap customers_search {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136186), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap darik_small_logo {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136219), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap dashboard_40x40 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136252), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// database_backup and database_restore differ only in the integer handed to
        /// StringDecoder.ReadString. Swapping the two numbers would swap which bitmap each property
        /// returns.
        /// </summary>
        internal static System.Drawing.Bitmap database_backup {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136283), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap database_restore {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136314), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap document_edit {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136347), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Dropdown_Menu20x20 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136374), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap employees {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136411), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap exit24x24 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136430), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Extention32x32 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136449), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads work without any set-up step, because the first access to any image getter, this
        /// one included, triggers creation of the shared ResourceManager.
        /// </summary>
        internal static System.Drawing.Bitmap filter_delete2 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136478), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap find1 {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136507), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap invoice_new {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136518), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap left_blue_bottom {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136541), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap legal_registered {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136574), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap limits {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136607), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// A missing entry shows up here only as a null return. Code that assigns the result to a
        /// control's Image sees no exception, just an empty image.
        /// </summary>
        internal static System.Drawing.Bitmap login_darik {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136620), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap money_coins_new {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136643), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap noLimit {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136674), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// ok_button and cancel are looked up independently, so one can resolve while the other
        /// returns null if only one key exists in the resources.
        /// </summary>
        internal static System.Drawing.Bitmap ok_button {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136689), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap order_edit {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136708), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap order_print {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136729), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap planning_print {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136752), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap refresh_update {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136781), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Every property in this class returns the object straight from GetObject, with no null
        /// check, so callers have to handle a null result themselves.
        /// </summary>
        internal static System.Drawing.Bitmap reload_rotate {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136810), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap remove_button {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136837), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap report_picture {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136864), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap right_blue_bottom {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136893), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Each call runs a fresh lookup. Callers should not assume two reads return the same
        /// object unless they keep the first result.
        /// </summary>
        internal static System.Drawing.Bitmap save_add {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136928), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap select_all {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136945), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap settings_options {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136966), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap settings_refresh {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(136999), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap shipment_search {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137032), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap shipment_small {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137063), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// SlideDown and SlideUP use distinct integers and so distinct keys. The case difference in
        /// the property names has no effect on the lookup.
        /// </summary>
        internal static System.Drawing.Bitmap SlideDown {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137092), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap slideshow_report {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137111), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap SlideUP {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137144), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap table_money {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137159), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap table_save {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137182), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap tools {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137203), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// This getter is resolved the same way as the rest. Any transparency is a property of the
        /// stored image data, not something this code applies.
        /// </summary>
        internal static System.Drawing.Bitmap transparent {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137214), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// The key for TTMS comes from StringDecoder.ReadString(137237), and nothing else in the
        /// getter differs from its neighbours.
        /// </summary>
        internal static System.Drawing.Bitmap TTMS {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137237), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap user_add {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137246), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// user_group ends the list. A new image needs its own property built the same way, with
        /// its own integer for StringDecoder.ReadString, so that it shares the cached
        /// ResourceManager and the Culture setting.
        /// </summary>
        internal static System.Drawing.Bitmap user_group {
            get {
                object obj = ResourceManager.GetObject(StringDecoder.ReadString(137263), resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
