namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// Status of a message, from the least to the most serious: a message stack reports its most
    /// serious one. Property and String name the kind of value a validation item checks.
    /// </summary>
    public enum P2ValidationStatus
    {
        None,
        Property,
        String,
        Ok,
        Success,
        Green,
        Hand,
        DataNew,
        Yellow,
        DataClosed,
        Red,
        DataError,
        Error,
        System
    }
}
