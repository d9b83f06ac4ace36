/*
 * Exposes values stored in the embedded resource set named after the order form as typed static
 * properties: two tray locations as Points, an error image as a Bitmap, and a run of per-column
 * boolean flags. Every getter goes through the one shared, lazily built ResourceManager and passes
 * the shared Culture value to GetObject, so assigning Culture changes the lookup for all of them
 * at once. Each getter's key is its own property name with the underscore turned back into a dot,
 * and the fetched object is cast to the declared type. No call order is needed, because the
 * manager is created on first use.
 */
namespace FentaNia.LanvaRio {
    /// <summary>
    /// DebuggerNonUserCode makes a debugger running with Just My Code step over these accessors
    /// rather than into them, so stepping through a form that reads a flag lands back in the
    /// caller.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class frmOrderPro {
        /// <summary>
        /// Holds the manager after the first read of ResourceManager and is reused by every later
        /// lookup; it stays null until then.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        /// <summary>
        /// Null here means GetObject falls back to the calling thread's CurrentUICulture, so
        /// lookups follow the UI language unless Culture is set.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        /// <summary>
        /// The empty constructor exists only to satisfy the type; every member is static, so no
        /// instance is ever needed to read a resource.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal frmOrderPro() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Built on demand rather than in a static initializer, so loading the type costs
            // nothing until a value is actually read.
            get {
                // The null check and the store below are not locked; two threads arriving together
                // may each build a manager, and whichever assignment lands last is the one kept.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the manifest name of the embedded resource set in
                    // this assembly, with no culture suffix; satellite assemblies for other
                    // cultures are found from the same base name.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FentaNia.LanvaRio.frmOrderPro", typeof(frmOrderPro).Assembly);
                    // Assigning through a local means other readers see either null or a fully
                    // constructed manager, never one still being built.
                    resourceMan = temp;
                }
                // Returns the cached manager; after the first call this is the only path taken.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned, including null, which leaves culture choice to
            // the thread.
            get {
                return resourceCulture;
            }
            // Takes effect on the very next getter call, since every property passes
            // resourceCulture straight to GetObject.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Reads the key "cmPrintBarcode.TrayLocation"; the cast unboxes to Point, so a missing
        /// entry, where GetObject gives null, throws instead of returning an empty point.
        /// </summary>
        internal static System.Drawing.Point cmPrintBarcode_TrayLocation {
            get {
                // GetObject looks in the requested culture first, then its neutral parent, then
                // the invariant set, so a value missing for "fr-FR" still resolves from the
                // default resources.
                object obj = ResourceManager.GetObject("cmPrintBarcode.TrayLocation", resourceCulture);
                // An unboxing cast, so an entry of another type, such as a Size, fails with
                // InvalidCastException here.
                return ((System.Drawing.Point)(obj));
            }
        }

        /// <summary>
        /// Reads "gcAmount.UserAddedColumn"; each flag below follows the same rule, mapping
        /// gcX_UserAddedColumn to the key "gcX.UserAddedColumn".
        /// </summary>
        internal static bool gcAmount_UserAddedColumn {
            get {
                // Renaming a grid column means renaming both the resource key and this property,
                // since the string literal is not tied to the property name by anything in the
                // code.
                object obj = ResourceManager.GetObject("gcAmount.UserAddedColumn", resourceCulture);
                // Casting the boxed value to bool throws if the entry is absent, so each of these
                // flags assumes its key exists in the default set.
                return ((bool)(obj));
            }
        }
        
        internal static bool gcCategory_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcCategory.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcCatID_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcCatID.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcColor_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcColor.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcDelete_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcDelete.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcDeleteIns_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcDeleteIns.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcDeleteSearch_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcDeleteSearch.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcDesign_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcDesign.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcEdit_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcEdit.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Same lookup with the key "gcExtra.UserAddedColumn"; as with every flag, the result
        /// depends on the culture currently set through Culture.
        /// </summary>
        internal static bool gcExtra_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcExtra.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcImage_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcImage.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcImagePath_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcImagePath.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcInstruction_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcInstruction.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcInstructionID_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcInstructionID.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcItemName_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcItemName.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcItemNameID_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcItemNameID.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcLabor_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcLabor.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcMUID_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcMUID.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Same pattern with the key "gcName.UserAddedColumn"; a missing entry fails with an
        /// exception, never with false.
        /// </summary>
        internal static bool gcName_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcName.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcNarration_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcNarration.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcPer_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcPer.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcPerID_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcPerID.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcPrint_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcPrint.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcQty_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcQty.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcRemark_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcRemark.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcSize_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcSize.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcSrNo_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcSrNo.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Same lookup with the key "gcTotalAmount.UserAddedColumn"; the total columns each read
        /// their own key, separate from their per-row counterparts.
        /// </summary>
        internal static bool gcTotalAmount_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcTotalAmount.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcTotalExtra_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcTotalExtra.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcTotalLabor_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcTotalLabor.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcTotalQty_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcTotalQty.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcTotalWeight_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcTotalWeight.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcUnit_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcUnit.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        internal static bool gcWeight_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcWeight.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Last of the flags, with the key "gcWeightIns.UserAddedColumn"; it is distinct from the
        /// gcWeight flag above.
        /// </summary>
        internal static bool gcWeightIns_UserAddedColumn {
            get {
                object obj = ResourceManager.GetObject("gcWeightIns.UserAddedColumn", resourceCulture);
                return ((bool)(obj));
            }
        }
        
        /// <summary>
        /// Reads "imgTitle.ErrorImage" as a Bitmap; unlike the Point and bool getters, this cast is
        /// a reference conversion.
        /// </summary>
        internal static System.Drawing.Bitmap imgTitle_ErrorImage {
            get {
                // A missing key makes GetObject return null, and the reference cast below passes
                // null through, so callers can receive null here rather than an exception.
                object obj = ResourceManager.GetObject("imgTitle.ErrorImage", resourceCulture);
                // A stored object that is not a Bitmap, such as an Icon, throws
                // InvalidCastException at this cast.
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Reads "timer1.TrayLocation" and, like the other Point getter, throws if the entry is
        /// missing because null cannot be unboxed to a Point.
        /// </summary>
        internal static System.Drawing.Point timer1_TrayLocation {
            get {
                // Uses the same shared manager and culture as every other getter here.
                object obj = ResourceManager.GetObject("timer1.TrayLocation", resourceCulture);
                return ((System.Drawing.Point)(obj));
            }
        }
    }
}
