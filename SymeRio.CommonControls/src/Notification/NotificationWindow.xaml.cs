using System.Windows;

namespace SymeRio.CommonControls.Notification
{

    public partial class NotificationWindow : Window
    {
        public NotificationWindow()
        {
            // Loads the window's markup; without this call it shows no content.
            InitializeComponent();
        }
    }
}
