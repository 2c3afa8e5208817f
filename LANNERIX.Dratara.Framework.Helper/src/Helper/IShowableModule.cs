namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// A module the shell's menu can show: Show puts its views into the shell's regions, Hide
    /// takes them out again.
    /// </summary>
    public interface IShowableModule
    {
        string ModuleName { get; }

        void Show();

        void Hide();
    }
}
