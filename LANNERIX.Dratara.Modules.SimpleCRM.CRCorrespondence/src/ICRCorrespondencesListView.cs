using System.Collections.ObjectModel;
using Microsoft.Practices.Prism.Events;

namespace LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence
{
    using LANNERIX.Dratara.Modules.SimpleCRM.CRCorrespondence.BusinessEntities;

    /// <summary>
    /// The list screen's view; the presenter handles CRCorrespondenceOpened and ignores
    /// CRCorrespondenceSelected.
    /// </summary>
    public interface ICRCorrespondencesListView
    {
        event System.EventHandler<DataEventArgs<CRCorrespondence>> CRCorrespondenceSelected;
        event System.EventHandler<DataEventArgs<CRCorrespondence>> CRCorrespondenceOpened;
        /// <summary>
        /// The presenter replaces this whole collection on each search.
        /// </summary>
        ObservableCollection<CRCorrespondence> Model { get; set; }

    }
}
