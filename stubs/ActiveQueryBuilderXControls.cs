// Stand-in for the control's COM type library: the interop assembly that Windows generates from
// the registered control, which can't be had here. It holds only what the wrapper in src/ uses.
// Nothing here implements IActiveQueryBuilderX: on Windows, AxHost creates the control from its CLSID.
namespace ActiveQueryBuilderXControls
{
    public interface IActiveQueryBuilderX
    {
        string ConnectionString { get; set; }
        bool Connected { get; set; }
        string SQL { get; set; }
        string FormattedSQL { get; }
        bool TreeVisible { get; set; }
        bool ColumnsPaneVisible { get; set; }
        int TreePaneSplitterWidth { get; set; }
        int ColumnPaneSplitterHeight { get; set; }
        int BorderWidth { get; set; }
        TaqbxBorderStyle BorderStyle { get; set; }
        TaqbxBkImageDarkness BkImageDarkness { get; set; }
        TaqbListStyle AddObjectListStyle { get; set; }
        int SQLFormatRightMargin { get; set; }
        int DefaultTableWidth { get; set; }
        TaqbxSyntax SQLSyntax { get; set; }
        bool ObjectsTreeVisible { get; set; }
        bool TableNodeVisible { get; set; }
        bool TableNodeExpanded { get; set; }
        bool ViewNodeVisible { get; set; }
        bool ViewNodeExpanded { get; set; }
        bool ProceduresNodeVisible { get; set; }
        bool ProceduresNodeExpanded { get; set; }
        int ObjectsTreeWidth { get; set; }
        bool GroupObjectsBySchema { get; set; }
        int ColumnsPaneHeight { get; set; }
        uint BkColor { get; set; }
        aqbxSelectFormat SQLFormatMain { get; set; }
        aqbxSelectFormat SQLFormatFrom { get; set; }
        aqbxSelectFormat SQLFormatExpression { get; set; }
        aqbxTreeOptions TreeOptions { get; set; }
        string Caption { get; set; }
        bool Enabled { get; set; }
        bool LoginPrompt { get; set; }
        TaqbxLinkStyle LinksStyle { get; set; }
        bool QuoteAllIdentifiers { get; set; }
        int ColumnWidthExpression { get; set; }
        string LayoutSQL { get; set; }
        int ParametersCount { get; }
        stdole.IFontDisp TablesFont { get; set; }
        stdole.IFontDisp SelectListFont { get; set; }
        stdole.IFontDisp StructureTreeFont { get; set; }
        stdole.IFontDisp ObjectsTreeFont { get; set; }
        aqbxMetadataFilter MetadataFilter { get; }
        aqbxMetadataContainer MetadataContainer { get; }
        aqbxMetadataDatabases MetadataDatabases { get; }
        aqbxQueryStatistics QueryStatistics { get; }
        TaqbxIdentCaseSens IdentCaseSens { get; set; }
        bool WorkOffline { get; set; }
        TaqbxTabStyle TabStyle { get; set; }
        aqbxMetadataTreeOptions TreeOptionsMetadata { get; set; }
        string SyncSQL { set; }
        aqbxLocalizer Localizer { get; }
        int ConnectionTimeout { get; set; }

        void Clear();
        aqbxParameterInterface get_Parameter(int aIndex);
        bool EditConnectionString();
        bool EditConnectionString_Parent(int aParentHandle);
        bool EditMetadataFilter();
        void AboutBox();
        void Connect();
        void Disconnect();
        void RefreshMetadata();
        void EditProperties();
    }

    /// <summary>
    /// The control's event source interface: the control calls one method for each event it fires.
    /// </summary>
    public interface IActiveQueryBuilderXEvents
    {
        void OnActivate();
        void OnClick();
        void OnCreate();
        void OnDblClick();
        void OnDestroy();
        void OnDeactivate();
        void OnKeyPress(ref short aKey);
        void OnPaint();
        void OnFilterTable(string aName, ref bool aInclude);
        void OnFilterView(string aName, ref bool aInclude);
        void OnFilterProcedure(string aName, ref bool aInclude);
        void OnSQLChanged();
        void OnError(string aErrorText);
    }

    /// <summary>
    /// These enums declare no members here, whereas an interop assembly generated from a type
    /// library gives each enum the constants that library defines.
    /// </summary>
    public enum TaqbxBorderStyle { }
    public enum TaqbxBkImageDarkness { }
    public enum TaqbListStyle { }
    public enum TaqbxSyntax { }
    public enum TaqbxIdentCaseSens { }
    public enum TaqbxTabStyle { }
    public enum TaqbxLinkStyle { }

    /// <summary>
    /// These interfaces declare no members here, unlike the interop interfaces, which carry the
    /// methods and properties of the library's types.
    /// </summary>
    public interface aqbxSelectFormat { }
    public interface aqbxTreeOptions { }
    public interface aqbxMetadataFilter { }
    public interface aqbxMetadataContainer { }
    public interface aqbxMetadataDatabases { }
    public interface aqbxQueryStatistics { }
    public interface aqbxMetadataTreeOptions { }
    public interface aqbxLocalizer { }
    public interface aqbxParameterInterface { }
}
