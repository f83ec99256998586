namespace Valbelio.EidTagManager
{
    /// <summary>
    /// The panel frmMain shows; kept as an int in frmMain.state.
    /// </summary>
    public enum ApplicationState
    {
        DOWNLOADTAG,
        UPLOADREADER,
        SORTMODE,
        VIRTUALKEYBOARD,
        READERMANAGEMENT,
        TAGBAGMANAGEMENT,
        READERSTATUS,
        PREDEFINEDCONFIGCONTROL
    }
}
