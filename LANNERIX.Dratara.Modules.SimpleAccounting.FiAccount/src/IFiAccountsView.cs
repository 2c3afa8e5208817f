/*
 * Contract for the accounts view, whose header is set from a list view.
 */
using System.Windows;
using System.Windows.Controls;

namespace LANNERIX.Dratara.Modules.SimpleAccounting.FiAccount
{
    public interface IFiAccountsView
    {
        void SetHeader(IFiAccountsListView fiAccountsListView);
    }
}
