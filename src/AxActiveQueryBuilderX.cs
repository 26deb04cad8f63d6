/*
 * Hosts a COM ActiveX control inside a Windows Forms AxHost and exposes its properties, methods
 * and events as typed .NET members. The constructor gives AxHost the CLSID. Once the COM object
 * exists, AttachInterfaces stores its typed interface in ocx, and CreateSink advises an event
 * multicaster on it through a connection-point cookie. DetachSink later drops that connection.
 * Each wrapper property and method except Enabled checks ocx first, throws
 * InvalidActiveXStateException while it is null, and otherwise forwards the call unchanged. Events
 * keep their handlers in private delegate fields with synchronized add and remove accessors, and
 * they are fired through the internal RaiseOnOn methods.
 */
namespace AxActiveQueryBuilderXControls
{


using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

/// <summary>
/// This class contains the definition of the ActiveX control.
/// </summary>
#pragma warning disable 1591
[DesignTimeVisible(true)]
[AxHost.ClsidAttribute("{c4c9f1e5-2e72-4b58-ba61-6d63730fb7c8}")]
public class AxActiveQueryBuilderX : AxHost
{
    /// <summary>
    /// Typed COM interface of the hosted control. It stays null until AttachInterfaces succeeds.
    /// Every forwarding member tests it first, so it is the one switch between forwarding a call
    /// and throwing InvalidActiveXStateException.
    /// </summary>
    private ActiveQueryBuilderXControls.IActiveQueryBuilderX ocx;
    /// <summary>
    /// Sink object for the control's outgoing events. CreateSink builds it with a reference back to
    /// this wrapper, and it is held here for as long as the advise connection made with it is live.
    /// </summary>
    private AxActiveQueryBuilderXEventMulticaster eventMulticaster;
    /// <summary>
    /// Advise connection between eventMulticaster and the control's event source. Only CreateSink
    /// assigns it and only DetachSink disconnects it. It stays null if CreateSink failed before or
    /// during the cookie construction.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;
    #pragma warning restore 1591

    /// <summary>
    /// Passes the CLSID to AxHost as a string; it is the same GUID as the class attribute, written
    /// without braces. AxHost uses it to create the COM object later, so ocx is still null when
    /// this constructor returns.
    /// </summary>
    public AxActiveQueryBuilderX()
        : base("c4c9f1e5-2e72-4b58-ba61-6d63730fb7c8")
    {
        // Registers AboutBox as the delegate AxHost invokes when an about box is requested for
        // this control. AboutBox throws while ocx is null, so such a request only succeeds after
        // the control has been created.
        SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
    }

    /// <summary>
    /// Occurs when a window or form is activated
    /// </summary>
    #pragma warning disable 1591
    public event System.EventHandler OnActivate
    {
        // Synchronized on an instance accessor locks this object. Concurrent add and remove calls
        // on any of this class's events therefore run one at a time and cannot lose a delegate
        // between reading the field and writing it back.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add
        {
            // Delegate.Combine appends value to the invocation list and returns value itself when
            // the field is null. Subscribing the same handler twice makes it run twice for each
            // event.
            m_OnActivateEvent = (System.EventHandler)System.Delegate.Combine(m_OnActivateEvent, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove
        {
            // Delegate.Remove drops the last matching occurrence and yields null once the list is
            // empty. It leaves the field unchanged if value was never added. For example, with
            // handlers A, B, A, removing A leaves A, B.
            m_OnActivateEvent = (System.EventHandler)System.Delegate.Remove(m_OnActivateEvent, value);
        }
    }
    #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnActivate; null means there are no subscribers. Only the
        /// accessors above and RaiseOnOnActivate touch it.
        /// </summary>
        private System.EventHandler m_OnActivateEvent;

        /// <summary>
        /// DispId 202 is the identifier the COM side uses for this member. Hidden stops the Forms
        /// designer from emitting an assignment for it in generated initialization code, so a value
        /// has to be set from code at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(202)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ConnectionString
        {
            get
            {
                // Reading before AttachInterfaces has stored the interface lands here. The
                // exception records the property name and that the failing access was a get.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Each read fetches the value from the control again. Nothing is cached in this
                // wrapper, so two reads can differ if the control changed the value in between.
                return this.ocx.ConnectionString;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value, including null, goes to the control as is. Any validation of the
                // string happens on the control's side.
                this.ocx.ConnectionString = value;
            }
        }

        /// <summary>
        /// Readable and writable. Beyond the ocx check the wrapper adds nothing, so any side effect
        /// of assigning it, and how it relates to Connect and Disconnect, is decided by the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Connected
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Connected", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Connected;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Connected", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Connected = value;
            }
        }

        /// <summary>
        /// Query text passes through unchanged in both directions; this wrapper neither parses nor
        /// normalizes it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(203)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SQL
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SQL;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SQL = value;
            }
        }

        /// <summary>
        /// Getter only, so assigning FormattedSQL does not compile. Like SQL, it is read from the
        /// control on every access rather than stored here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(204)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FormattedSQL
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormattedSQL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormattedSQL;
            }
        }

        /// <summary>
        /// Members are not declared in DispId order: this is 206, while 205 is LoginPrompt further
        /// down. Every call goes through the typed ocx interface, so declaration order has no
        /// effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(206)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TreeVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TreeVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TreeVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TreeVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TreeVisible = value;
            }
        }

        /// <summary>
        /// Boolean flag forwarded in both directions with the same property-get and property-set
        /// checks as the rest.
        /// </summary>
        [System.Runtime.InteropServices.DispId(208)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ColumnsPaneVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnsPaneVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColumnsPaneVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnsPaneVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ColumnsPaneVisible = value;
            }
        }

        /// <summary>
        /// Plain int forwarded without a range check. Zero, negative or oversized values all reach
        /// the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(209)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TreePaneSplitterWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TreePaneSplitterWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TreePaneSplitterWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TreePaneSplitterWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TreePaneSplitterWidth = value;
            }
        }

        /// <summary>
        /// Same unchecked int pass-through as the splitter width above; the unit of the number is
        /// whatever the control uses.
        /// </summary>
        [System.Runtime.InteropServices.DispId(210)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ColumnPaneSplitterHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnPaneSplitterHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColumnPaneSplitterHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnPaneSplitterHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ColumnPaneSplitterHeight = value;
            }
        }

        /// <summary>
        /// Int forwarded unchanged; any limits on the width are applied, if at all, by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(211)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BorderWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderWidth = value;
            }
        }

        /// <summary>
        /// Typed with the interop enum rather than a Windows Forms enum. A C# enum does not
        /// restrict its values, so a cast integer outside the defined members still reaches the
        /// control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(212)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ActiveQueryBuilderXControls.TaqbxBorderStyle BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Interop enum forwarded without validation, as with BorderStyle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(207)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ActiveQueryBuilderXControls.TaqbxBkImageDarkness BkImageDarkness
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BkImageDarkness", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BkImageDarkness;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BkImageDarkness", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BkImageDarkness = value;
            }
        }

        /// <summary>
        /// Interop list-style enum, read and written straight through ocx.
        /// </summary>
        [System.Runtime.InteropServices.DispId(213)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ActiveQueryBuilderXControls.TaqbListStyle AddObjectListStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AddObjectListStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AddObjectListStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AddObjectListStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AddObjectListStyle = value;
            }
        }

        /// <summary>
        /// Int margin forwarded as is. Its effect on the text of FormattedSQL is computed by the
        /// control, not by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(216)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SQLFormatRightMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLFormatRightMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SQLFormatRightMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLFormatRightMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SQLFormatRightMargin = value;
            }
        }

        /// <summary>
        /// Int forwarded unchanged in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DefaultTableWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultTableWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DefaultTableWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DefaultTableWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DefaultTableWidth = value;
            }
        }

        /// <summary>
        /// Interop syntax enum. Values are passed without translation, so the enum's numeric values
        /// must match what the control expects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(223)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ActiveQueryBuilderXControls.TaqbxSyntax SQLSyntax
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLSyntax", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SQLSyntax;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLSyntax", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SQLSyntax = value;
            }
        }

        /// <summary>
        /// Boolean visibility flag at DispId 224, forwarded like the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DispId(224)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ObjectsTreeVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectsTreeVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ObjectsTreeVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectsTreeVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ObjectsTreeVisible = value;
            }
        }

        /// <summary>
        /// First of three visible/expanded pairs (DispIds 225 to 230). Each member is independent
        /// on this side: setting a Visible flag here does not touch the matching Expanded flag, and
        /// any coupling is the control's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(225)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableNodeVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TableNodeVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TableNodeVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TableNodeVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TableNodeVisible = value;
            }
        }

        /// <summary>
        /// Independent of TableNodeVisible on this side of the interop boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispId(226)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableNodeExpanded
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TableNodeExpanded", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TableNodeExpanded;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TableNodeExpanded", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TableNodeExpanded = value;
            }
        }

        /// <summary>
        /// Boolean pass-through at DispId 227.
        /// </summary>
        [System.Runtime.InteropServices.DispId(227)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ViewNodeVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ViewNodeVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ViewNodeVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ViewNodeVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ViewNodeVisible = value;
            }
        }

        /// <summary>
        /// Boolean pass-through at DispId 228.
        /// </summary>
        [System.Runtime.InteropServices.DispId(228)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ViewNodeExpanded
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ViewNodeExpanded", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ViewNodeExpanded;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ViewNodeExpanded", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ViewNodeExpanded = value;
            }
        }

        /// <summary>
        /// Boolean pass-through at DispId 229.
        /// </summary>
        [System.Runtime.InteropServices.DispId(229)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ProceduresNodeVisible
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProceduresNodeVisible", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProceduresNodeVisible;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProceduresNodeVisible", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProceduresNodeVisible = value;
            }
        }

        /// <summary>
        /// Boolean pass-through at DispId 230.
        /// </summary>
        [System.Runtime.InteropServices.DispId(230)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ProceduresNodeExpanded
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProceduresNodeExpanded", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ProceduresNodeExpanded;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ProceduresNodeExpanded", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ProceduresNodeExpanded = value;
            }
        }

        /// <summary>
        /// Int width forwarded without checks, like the splitter sizes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(231)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ObjectsTreeWidth
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectsTreeWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ObjectsTreeWidth;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectsTreeWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ObjectsTreeWidth = value;
            }
        }

        /// <summary>
        /// Boolean pass-through. Whatever regrouping it causes in the control's tree happens on the
        /// control's side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(232)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool GroupObjectsBySchema
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GroupObjectsBySchema", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.GroupObjectsBySchema;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GroupObjectsBySchema", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.GroupObjectsBySchema = value;
            }
        }

        /// <summary>
        /// Int height forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(235)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ColumnsPaneHeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnsPaneHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColumnsPaneHeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnsPaneHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ColumnsPaneHeight = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side types this property as an unsigned 32-bit color
        /// value, while the wrapper exposes System.Drawing.Color.
        /// </summary>
        [System.Runtime.InteropServices.DispId(236)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BkColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BkColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the OLE color into a Color. An OLE value that refers
                // to a system color becomes the matching known system Color rather than a fixed
                // RGB value.
                return AxHost.GetColorFromOleColor(this.ocx.BkColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BkColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The reverse conversion carries no alpha. For example, opaque red (255, 0, 0)
                // becomes OLE value 0x000000FF because the bytes are stored blue-green-red, and a
                // half-transparent red gives that same value.
                this.ocx.BkColor = AxHost.GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Browsable(false) keeps this object-typed setting out of the Properties window, and
        /// Hidden keeps it out of designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(214)]
        public virtual ActiveQueryBuilderXControls.aqbxSelectFormat SQLFormatMain
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLFormatMain", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SQLFormatMain;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLFormatMain", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SQLFormatMain = value;
            }
        }

        /// <summary>
        /// Same interop type as SQLFormatMain but a separate property at DispId 215. Setting one
        /// does not set the other through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(215)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual ActiveQueryBuilderXControls.aqbxSelectFormat SQLFormatFrom
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLFormatFrom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SQLFormatFrom;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLFormatFrom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SQLFormatFrom = value;
            }
        }

        /// <summary>
        /// Third format-settings object, at DispId 219, with the same visibility rules as the other
        /// two.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [System.Runtime.InteropServices.DispId(219)]
        public virtual ActiveQueryBuilderXControls.aqbxSelectFormat SQLFormatExpression
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLFormatExpression", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SQLFormatExpression;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SQLFormatExpression", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SQLFormatExpression = value;
            }
        }

        /// <summary>
        /// Interop options object, hidden from both the Properties window and designer code, and
        /// forwarded in both directions.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(220)]
        public virtual ActiveQueryBuilderXControls.aqbxTreeOptions TreeOptions
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TreeOptions", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TreeOptions;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TreeOptions", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TreeOptions = value;
            }
        }

        /// <summary>
        /// The negative DispId is a standard OLE stock-property identifier rather than one from the
        /// control's own 2xx range. The wrapper handles it like any other property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Overrides Control.Enabled instead of adding a new member. Forms code that toggles
        /// Enabled on any control therefore also reaches the COM control once it exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [System.Runtime.InteropServices.DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // Unlike the other getters this one never throws. Before the control exists, or
                // while PropsValid returns false, it returns the Forms-side value.
                if ((this.ocx != null) && this.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The Forms-side state is updated first and unconditionally. While ocx is null,
                // the getter's fallback path then reports the value that was just set.
                base.Enabled = value;
                if (this.ocx != null)
                {
                    // Forwarded only when the control exists; the setter does not consult
                    // PropsValid. No exception is thrown otherwise, so setting Enabled early is
                    // allowed.
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Boolean pass-through at DispId 205.
        /// </summary>
        [System.Runtime.InteropServices.DispId(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LoginPrompt
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoginPrompt", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoginPrompt;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LoginPrompt", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LoginPrompt = value;
            }
        }

        /// <summary>
        /// Interop link-style enum. Note the plural in LinksStyle, which must be kept when calling
        /// it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(237)]
        public virtual ActiveQueryBuilderXControls.TaqbxLinkStyle LinksStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LinksStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LinksStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LinksStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LinksStyle = value;
            }
        }

        /// <summary>
        /// Boolean pass-through. Any quoting it triggers is applied to the SQL text by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(238)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool QuoteAllIdentifiers
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("QuoteAllIdentifiers", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.QuoteAllIdentifiers;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("QuoteAllIdentifiers", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.QuoteAllIdentifiers = value;
            }
        }

        /// <summary>
        /// Int forwarded unchanged, despite the word Expression in the name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(240)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ColumnWidthExpression
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnWidthExpression", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ColumnWidthExpression;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColumnWidthExpression", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ColumnWidthExpression = value;
            }
        }

        /// <summary>
        /// Second string property for query text besides SQL, at DispId 241. It is hidden from the
        /// Properties window and designer code and is forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(241)]
        [Browsable(false)]
        public virtual string LayoutSQL
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LayoutSQL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LayoutSQL;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LayoutSQL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LayoutSQL = value;
            }
        }

        /// <summary>
        /// Read-only count taken from the control on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispId(242)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ParametersCount
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParametersCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParametersCount;
            }
        }

        /// <summary>
        /// Font properties convert between System.Drawing.Font and the OLE font interface named in
        /// ComAliasName. Each read returns a Font converted from the control's current font object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(245)]
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font TablesFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TablesFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont(this.ocx.TablesFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TablesFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The result of GetIFontFromFont is cast to stdole.IFontDisp, the type this
                // property of the control takes. A result that did not implement it would throw
                // InvalidCastException here before reaching the control.
                this.ocx.TablesFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Same Font conversion pattern as TablesFont, at DispId 246.
        /// </summary>
        [System.Runtime.InteropServices.DispId(246)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font SelectListFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectListFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont(this.ocx.SelectListFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelectListFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectListFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Same Font conversion pattern, at DispId 247.
        /// </summary>
        [System.Runtime.InteropServices.DispId(247)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font StructureTreeFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StructureTreeFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont(this.ocx.StructureTreeFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StructureTreeFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StructureTreeFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Same Font conversion pattern, at DispId 248.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(248)]
        [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        public virtual System.Drawing.Font ObjectsTreeFont
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectsTreeFont", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetFontFromIFont(this.ocx.ObjectsTreeFont);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectsTreeFont", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ObjectsTreeFont = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
            }
        }

        /// <summary>
        /// Read-only access to an interop object. There is no setter, so a different filter object
        /// cannot be assigned through this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(249)]
        [Browsable(false)]
        public virtual ActiveQueryBuilderXControls.aqbxMetadataFilter MetadataFilter
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MetadataFilter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MetadataFilter;
            }
        }

        /// <summary>
        /// Read-only interop object at DispId 250, hidden from the designer.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(250)]
        public virtual ActiveQueryBuilderXControls.aqbxMetadataContainer MetadataContainer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MetadataContainer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MetadataContainer;
            }
        }

        /// <summary>
        /// Read-only interop object at DispId 251.
        /// </summary>
        [System.Runtime.InteropServices.DispId(251)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ActiveQueryBuilderXControls.aqbxMetadataDatabases MetadataDatabases
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MetadataDatabases", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MetadataDatabases;
            }
        }

        /// <summary>
        /// Read-only interop object at DispId 252, read from the control on each access.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(252)]
        public virtual ActiveQueryBuilderXControls.aqbxQueryStatistics QueryStatistics
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("QueryStatistics", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.QueryStatistics;
            }
        }

        /// <summary>
        /// Interop enum forwarded unchanged. Hidden applies, but unlike the object-typed members
        /// this one is still browsable.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(253)]
        public virtual ActiveQueryBuilderXControls.TaqbxIdentCaseSens IdentCaseSens
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IdentCaseSens", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IdentCaseSens;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IdentCaseSens", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IdentCaseSens = value;
            }
        }

        /// <summary>
        /// Boolean pass-through at DispId 255.
        /// </summary>
        [System.Runtime.InteropServices.DispId(255)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WorkOffline
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WorkOffline", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WorkOffline;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WorkOffline", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WorkOffline = value;
            }
        }

        /// <summary>
        /// Interop tab-style enum forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(256)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ActiveQueryBuilderXControls.TaqbxTabStyle TabStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TabStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TabStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TabStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TabStyle = value;
            }
        }

        /// <summary>
        /// Interop options object at DispId 257, with both a getter and a setter.
        /// </summary>
        [Browsable(false)]
        [System.Runtime.InteropServices.DispId(257)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ActiveQueryBuilderXControls.aqbxMetadataTreeOptions TreeOptionsMetadata
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TreeOptionsMetadata", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TreeOptionsMetadata;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TreeOptionsMetadata", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TreeOptionsMetadata = value;
            }
        }

        /// <summary>
        /// Write-only, so reading SyncSQL does not compile. It targets DispId 258, a different
        /// member from SQL at 203.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [System.Runtime.InteropServices.DispId(258)]
        public virtual string SyncSQL
        {
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SyncSQL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SyncSQL = value;
            }
        }

        /// <summary>
        /// Read-only interop object; the wrapper offers no way to replace it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(259)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ActiveQueryBuilderXControls.aqbxLocalizer Localizer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Localizer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Localizer;
            }
        }

        /// <summary>
        /// Int forwarded unchanged. The unit, and what zero or a negative value mean, are decided
        /// by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(260)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ConnectionTimeout
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectionTimeout", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ConnectionTimeout;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectionTimeout", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ConnectionTimeout = value;
            }
        }

        /// <devdoc>
        ///     Occurs when a mouse button is pressed and released on a control.
        /// </devdoc>
        #pragma warning disable 1591
        public event System.EventHandler OnClick
        {
            // OnClick is a separate event from the Control.Click this class inherits. Subscribing
            // to one does not subscribe to the other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnClickEvent = (System.EventHandler)System.Delegate.Combine(m_OnClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnClickEvent = (System.EventHandler)System.Delegate.Remove(m_OnClickEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnClick, read by RaiseOnOnClick.
        /// </summary>
        private System.EventHandler m_OnClickEvent;

        /// <devdoc>
        ///     Occurs when a new control has been created
        /// </devdoc>
        #pragma warning disable 1591
        public event System.EventHandler OnCreate
        {
            // Locking this object in the accessor serializes the read-combine-write on
            // m_OnCreateEvent with every other event accessor here.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnCreateEvent = (System.EventHandler)System.Delegate.Combine(m_OnCreateEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnCreateEvent = (System.EventHandler)System.Delegate.Remove(m_OnCreateEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnCreate; null when nobody subscribed.
        /// </summary>
        private System.EventHandler m_OnCreateEvent;

        /// <devdoc>
        ///     Occurs when a control is double-clicked.
        /// </devdoc>
        #pragma warning disable 1591
        public event System.EventHandler OnDblClick
        {
            // Distinct from the inherited Control.DoubleClick; the two have separate handler
            // lists.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnDblClickEvent = (System.EventHandler)System.Delegate.Combine(m_OnDblClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnDblClickEvent = (System.EventHandler)System.Delegate.Remove(m_OnDblClickEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnDblClick.
        /// </summary>
        private System.EventHandler m_OnDblClickEvent;

        /// <devdoc>
        ///     Occurs after the control has been destroyed
        /// </devdoc>
        #pragma warning disable 1591
        public event System.EventHandler OnDestroy
        {
            // Same synchronized combine pattern as the other events.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnDestroyEvent = (System.EventHandler)System.Delegate.Combine(m_OnDestroyEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnDestroyEvent = (System.EventHandler)System.Delegate.Remove(m_OnDestroyEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnDestroy.
        /// </summary>
        private System.EventHandler m_OnDestroyEvent;

        /// <devdoc>
        ///     Occurs when a window or form loses focus and is no longer active.
        /// </devdoc>
        #pragma warning disable 1591
        public event System.EventHandler OnDeactivate
        {
            // Handler list kept apart from the one for OnActivate; the two are raised
            // independently.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnDeactivateEvent = (System.EventHandler)System.Delegate.Combine(m_OnDeactivateEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnDeactivateEvent = (System.EventHandler)System.Delegate.Remove(m_OnDeactivateEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnDeactivate.
        /// </summary>
        private System.EventHandler m_OnDeactivateEvent;

        /// <devdoc>
        ///     Occurs when a keyboard key is pressed while a control has focus.
        /// </devdoc>
        #pragma warning disable 1591
        public event IActiveQueryBuilderXEvents_OnKeyPressEventHandler OnKeyPress
        {
            // Uses a dedicated delegate type instead of EventHandler. Delegate.Combine requires
            // both operands to be of that same type, and the cast back is needed because Combine
            // returns Delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnKeyPressEvent = (IActiveQueryBuilderXEvents_OnKeyPressEventHandler)System.Delegate.Combine(m_OnKeyPressEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnKeyPressEvent = (IActiveQueryBuilderXEvents_OnKeyPressEventHandler)System.Delegate.Remove(m_OnKeyPressEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnKeyPress, typed to match its dedicated handler.
        /// </summary>
        private IActiveQueryBuilderXEvents_OnKeyPressEventHandler m_OnKeyPressEvent;

        /// <devdoc>
        ///     Occurs when the control is redrawn.
        /// </devdoc>
        #pragma warning disable 1591
        public event System.EventHandler OnPaint
        {
            // Separate from the inherited Control.Paint; the two are not linked here.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnPaintEvent = (System.EventHandler)System.Delegate.Combine(m_OnPaintEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnPaintEvent = (System.EventHandler)System.Delegate.Remove(m_OnPaintEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnPaint.
        /// </summary>
        private System.EventHandler m_OnPaintEvent;

        #pragma warning disable 1591
        /// <summary>
        /// Dedicated delegate type whose event-args class is
        /// IActiveQueryBuilderXEvents_OnFilterTableEvent, as RaiseOnOnFilterTable shows.
        /// </summary>
        public event IActiveQueryBuilderXEvents_OnFilterTableEventHandler OnFilterTable
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnFilterTableEvent = (IActiveQueryBuilderXEvents_OnFilterTableEventHandler)System.Delegate.Combine(m_OnFilterTableEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnFilterTableEvent = (IActiveQueryBuilderXEvents_OnFilterTableEventHandler)System.Delegate.Remove(m_OnFilterTableEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnFilterTable.
        /// </summary>
        private IActiveQueryBuilderXEvents_OnFilterTableEventHandler m_OnFilterTableEvent;

        #pragma warning disable 1591
        /// <summary>
        /// Same pattern as OnFilterTable, with its own delegate and args types.
        /// </summary>
        public event IActiveQueryBuilderXEvents_OnFilterViewEventHandler OnFilterView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnFilterViewEvent = (IActiveQueryBuilderXEvents_OnFilterViewEventHandler)System.Delegate.Combine(m_OnFilterViewEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnFilterViewEvent = (IActiveQueryBuilderXEvents_OnFilterViewEventHandler)System.Delegate.Remove(m_OnFilterViewEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnFilterView.
        /// </summary>
        private IActiveQueryBuilderXEvents_OnFilterViewEventHandler m_OnFilterViewEvent;

        #pragma warning disable 1591
        /// <summary>
        /// Same pattern again, for procedures, with its own delegate and args types.
        /// </summary>
        public event IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler OnFilterProcedure
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnFilterProcedureEvent = (IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler)System.Delegate.Combine(m_OnFilterProcedureEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnFilterProcedureEvent = (IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler)System.Delegate.Remove(m_OnFilterProcedureEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnFilterProcedure.
        /// </summary>
        private IActiveQueryBuilderXEvents_OnFilterProcedureEventHandler m_OnFilterProcedureEvent;

        #pragma warning disable 1591
        /// <summary>
        /// Plain EventHandler, so its handlers receive EventArgs and no details about the change.
        /// </summary>
        public event System.EventHandler OnSQLChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnSQLChangedEvent = (System.EventHandler)System.Delegate.Combine(m_OnSQLChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnSQLChangedEvent = (System.EventHandler)System.Delegate.Remove(m_OnSQLChangedEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnSQLChanged.
        /// </summary>
        private System.EventHandler m_OnSQLChangedEvent;

        #pragma warning disable 1591
        /// <summary>
        /// Dedicated delegate type. Its args type is IActiveQueryBuilderXEvents_OnErrorEvent, as
        /// RaiseOnOnError shows.
        /// </summary>
        public event IActiveQueryBuilderXEvents_OnErrorEventHandler OnError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_OnErrorEvent = (IActiveQueryBuilderXEvents_OnErrorEventHandler)System.Delegate.Combine(m_OnErrorEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_OnErrorEvent = (IActiveQueryBuilderXEvents_OnErrorEventHandler)System.Delegate.Remove(m_OnErrorEvent, value);
            }
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing invocation list for OnError.
        /// </summary>
        private IActiveQueryBuilderXEvents_OnErrorEventHandler m_OnErrorEvent;

        /// <summary>
        /// Checked like the properties, but with MethodInvoke as the access kind recorded in the
        /// exception.
        /// </summary>
        public virtual void Clear()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();
        }

        /// <summary>
        /// aIndex goes to the control without a range check here. Which indexes are valid, and what
        /// an invalid one does, is decided by the control.
        /// </summary>
        public virtual ActiveQueryBuilderXControls.aqbxParameterInterface get_Parameter(int aIndex)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Parameter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Parameter(aIndex);
        }

        /// <summary>
        /// Takes the parent window handle as an int, so a caller holding an IntPtr such as a form's
        /// Handle must convert it. The bool result is the control's, returned unchanged.
        /// </summary>
        public virtual bool EditConnectionString_Parent(int aParentHandle)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditConnectionString_Parent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EditConnectionString_Parent(aParentHandle);
        }

        /// <summary>
        /// Returns the control's bool unchanged.
        /// </summary>
        public virtual bool EditMetadataFilter()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditMetadataFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EditMetadataFilter();
        }

        /// <summary>
        /// Also the target of the AboutBoxDelegate registered in the constructor, so it shares the
        /// same ocx check.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Forwarded without arguments; the connection details come from the control's own state.
        /// </summary>
        public virtual void Connect()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Connect();
        }

        /// <summary>
        /// Forwarded without arguments after the same ocx check.
        /// </summary>
        public virtual void Disconnect()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
        }

        /// <summary>
        /// Forwarded without arguments; any reloading happens inside the control.
        /// </summary>
        public virtual void RefreshMetadata()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RefreshMetadata", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshMetadata();
        }

        /// <summary>
        /// Forwarded without arguments and returns nothing.
        /// </summary>
        public virtual void EditProperties()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditProperties", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EditProperties();
        }

        /// <summary>
        /// Variant without a parent handle, as opposed to EditConnectionString_Parent. The bool
        /// result is passed back unchanged.
        /// </summary>
        public virtual bool EditConnectionString()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EditConnectionString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EditConnectionString();
        }

        /// <summary>
        /// Create a connection point to the ocx and enables advise
        /// connections between the sink and the ocx's default source dispatch
        /// interface. Make sure the ocx has been created and that AttachInterfaces()
        /// has been called before, eg in CreateSink
        /// </summary>
        protected override void CreateSink()
        {
            // Must run after AttachInterfaces because it passes ocx to the cookie. Any exception
            // from building the multicaster or advising it is caught and discarded. In that case
            // cookie stays null, no events from the control reach subscribers, and no error is
            // raised.
            try
            {
                // Creates and advises the event multicaster.
                eventMulticaster = new AxActiveQueryBuilderXEventMulticaster(this);

                // ConnectionPointCookie finds the control's connection point for the given events
                // interface and advises the multicaster on it. The type argument must name the
                // outgoing interface the multicaster implements.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ActiveQueryBuilderXControls.IActiveQueryBuilderXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Disconnects the connection point previously
        /// created in CreateSink()
        /// </summary>
        protected override void DetachSink()
        {
            // Every exception is caught, so detaching never fails loudly.
            try
            {
                // Ends the advise connection made in CreateSink. If CreateSink never set cookie,
                // the NullReferenceException this raises is caught below.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called after the ocx is instantiated, this method
        /// actually sets up the interface to the ocx.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Any exception is discarded, so ocx keeps its previous value, null on first creation.
            // Every wrapper member except Enabled then throws InvalidActiveXStateException.
            try
            {
                // GetOcx returns the created COM object. The cast throws InvalidCastException if
                // that object does not implement the expected interface.
                this.ocx = (ActiveQueryBuilderXControls.IActiveQueryBuilderX)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

    /// <summary>
    /// Invokes every OnActivate subscriber synchronously, in subscription order, with the sender
    /// and args passed in. An exception from one handler stops the remaining handlers and
    /// propagates to the caller. This method is internal, so only code in this assembly can fire
    /// the event.
    /// </summary>
    internal void RaiseOnOnActivate(object sender, EventArgs e)
    {
        // The null test is required because invoking a null delegate field throws
        // NullReferenceException. With no subscribers the call does nothing.
        if (this.m_OnActivateEvent != null)
        {
            this.m_OnActivateEvent(sender, e);
        }
    }

    /// <summary>
    /// sender is passed through as given rather than replaced with this wrapper, so handlers see
    /// whatever object the caller supplied.
    /// </summary>
    internal void RaiseOnOnClick(object sender, EventArgs e)
    {
        if (this.m_OnClickEvent != null)
        {
            this.m_OnClickEvent(sender, e);
        }
    }

    /// <summary>
    /// Same null check and synchronous invocation as the other raisers.
    /// </summary>
    internal void RaiseOnOnCreate(object sender, EventArgs e)
    {
        if (this.m_OnCreateEvent != null)
        {
            this.m_OnCreateEvent(sender, e);
        }
    }

    /// <summary>
    /// Invokes OnDblClick handlers in the order they were added.
    /// </summary>
    internal void RaiseOnOnDblClick(object sender, EventArgs e)
    {
        if (this.m_OnDblClickEvent != null)
        {
            this.m_OnDblClickEvent(sender, e);
        }
    }

    /// <summary>
    /// Does nothing when no handler is registered.
    /// </summary>
    internal void RaiseOnOnDestroy(object sender, EventArgs e)
    {
        if (this.m_OnDestroyEvent != null)
        {
            this.m_OnDestroyEvent(sender, e);
        }
    }

    /// <summary>
    /// Same pattern, for OnDeactivate.
    /// </summary>
    internal void RaiseOnOnDeactivate(object sender, EventArgs e)
    {
        if (this.m_OnDeactivateEvent != null)
        {
            this.m_OnDeactivateEvent(sender, e);
        }
    }

    /// <summary>
    /// Passes the typed key-press args object to each handler in turn. Only code in this assembly
    /// can call this.
    /// </summary>
    internal void RaiseOnOnKeyPress(object sender, IActiveQueryBuilderXEvents_OnKeyPressEvent e)
    {
        if (this.m_OnKeyPressEvent != null)
        {
            this.m_OnKeyPressEvent(sender, e);
        }
    }

    /// <summary>
    /// Invokes OnPaint handlers; unrelated to the inherited Control.OnPaint method despite the
    /// similar name.
    /// </summary>
    internal void RaiseOnOnPaint(object sender, EventArgs e)
    {
        if (this.m_OnPaintEvent != null)
        {
            this.m_OnPaintEvent(sender, e);
        }
    }

    /// <summary>
    /// Hands the same args object to every OnFilterTable handler, one after another.
    /// </summary>
    internal void RaiseOnOnFilterTable(object sender, IActiveQueryBuilderXEvents_OnFilterTableEvent e)
    {
        if (this.m_OnFilterTableEvent != null)
        {
            this.m_OnFilterTableEvent(sender, e);
        }
    }

    /// <summary>
    /// Same pattern as RaiseOnOnFilterTable, for views.
    /// </summary>
    internal void RaiseOnOnFilterView(object sender, IActiveQueryBuilderXEvents_OnFilterViewEvent e)
    {
        if (this.m_OnFilterViewEvent != null)
        {
            this.m_OnFilterViewEvent(sender, e);
        }
    }

    /// <summary>
    /// Same pattern, for procedures.
    /// </summary>
    internal void RaiseOnOnFilterProcedure(object sender, IActiveQueryBuilderXEvents_OnFilterProcedureEvent e)
    {
        if (this.m_OnFilterProcedureEvent != null)
        {
            this.m_OnFilterProcedureEvent(sender, e);
        }
    }

    /// <summary>
    /// Plain EventArgs: handlers learn that the SQL changed and must read SQL or FormattedSQL
    /// themselves for the new text.
    /// </summary>
    internal void RaiseOnOnSQLChanged(object sender, EventArgs e)
    {
        if (this.m_OnSQLChangedEvent != null)
        {
            this.m_OnSQLChangedEvent(sender, e);
        }
    }

    /// <summary>
    /// An exception thrown by an OnError handler propagates out of this method to its caller like
    /// any other handler's.
    /// </summary>
    internal void RaiseOnOnError(object sender, IActiveQueryBuilderXEvents_OnErrorEvent e)
    {
        if (this.m_OnErrorEvent != null)
        {
            this.m_OnErrorEvent(sender, e);
        }
    }
}
}
