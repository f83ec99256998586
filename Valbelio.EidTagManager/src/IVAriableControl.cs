namespace Valbelio.EidTagManager
{
    /// <summary>
    /// An editor of one RS420 variable, as ctrlConfigureReader reads it back on Apply: the edited
    /// value in the reader's text form, whether it is in error, and bold while it differs from the
    /// reader's value.
    /// </summary>
    public interface IVAriableControl
    {
        string Value { get; }
        bool Error { get; }
        bool Bold { set; }
    }
}
