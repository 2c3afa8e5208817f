using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LANNERIX.Dratara.Framework.Helper
{
    /// <summary>
    /// A strip that shows the state of its DataContext's MessageStack: Status is "green",
    /// "yellow" or "red", shown as the strip's colour, with the messages as its tooltip.
    /// </summary>
    public class P2StatusStrip : ContentControl
    {
        public static readonly DependencyProperty StatusProperty =
            DependencyProperty.Register("Status", typeof(string), typeof(P2StatusStrip), new PropertyMetadata("green"));

        public P2StatusStrip()
        {
            MinHeight = 6;
            Background = Brushes.LightGreen;
            DataContextChanged += (sender, e) =>
            {
                var oldContext = e.OldValue as INotifyPropertyChanged;
                if (oldContext != null)
                    oldContext.PropertyChanged -= OnContextPropertyChanged;
                var newContext = e.NewValue as INotifyPropertyChanged;
                if (newContext != null)
                    newContext.PropertyChanged += OnContextPropertyChanged;
                Refresh();
            };
        }

        public string Status
        {
            get { return (string)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }

        private void OnContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MessageStack" || string.IsNullOrEmpty(e.PropertyName))
                Refresh();
        }

        private void Refresh()
        {
            PropertyInfo property = DataContext == null ? null : DataContext.GetType().GetProperty("MessageStack", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            var stack = property == null ? null : property.GetValue(DataContext, null) as P2MessageStack;
            P2ValidationStatus worst = stack == null ? P2ValidationStatus.None : stack.StatusMessage.MessageStatus;
            Status = worst >= P2ValidationStatus.Red ? "red" : worst >= P2ValidationStatus.Yellow ? "yellow" : "green";
            Background = Status == "red" ? Brushes.IndianRed : Status == "yellow" ? Brushes.Khaki : Brushes.LightGreen;
            ToolTip = stack == null || stack.Count == 0 ? null : string.Join("\n", stack);
        }
    }
}
