using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using PeldeRel.Source.Utils;

namespace PeldeRel.Controls.Navigation
{
    /// <summary>
    /// One crumb of the path bar: a folder on the way to the current one.
    /// </summary>
    public class BreadcrumbItem
    {
        public BreadcrumbItem(string name, string displayPath, string path)
        {
            Name = name;
            DisplayPath = displayPath;
            Path = path;
        }

        public string Name { get; private set; }
        public string DisplayPath { get; private set; }
        public string Path { get; private set; }
    }

    /// <summary>
    /// Path bar with back and forward buttons. Each segment of DisplayPath becomes a crumb; the
    /// back and forward buttons are enabled by the two history flags. What a click, back or
    /// forward does is left to the subclass.
    /// </summary>
    public class Breadcrumbs : UserControl
    {
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register("Path", typeof(string), typeof(Breadcrumbs), new PropertyMetadata(null, OnPathChanged));

        public static readonly DependencyProperty DisplayPathProperty =
            DependencyProperty.Register("DisplayPath", typeof(string), typeof(Breadcrumbs), new PropertyMetadata(null, OnPathChanged));

        public static readonly DependencyProperty HistoryHasPreviousItemsProperty =
            DependencyProperty.Register("HistoryHasPreviousItems", typeof(bool), typeof(Breadcrumbs), new PropertyMetadata(false));

        public static readonly DependencyProperty HistoryHasSubsequentItemsProperty =
            DependencyProperty.Register("HistoryHasSubsequentItems", typeof(bool), typeof(Breadcrumbs), new PropertyMetadata(false));

        private readonly StackPanel _crumbPanel = new StackPanel { Orientation = Orientation.Horizontal };

        public Breadcrumbs()
        {
            var backButton = new Button { Content = "<", Margin = new Thickness(2), MinWidth = 24 };
            backButton.SetBinding(IsEnabledProperty, new Binding("HistoryHasPreviousItems") { Source = this });
            backButton.Click += (sender, e) => OnBack();

            var forwardButton = new Button { Content = ">", Margin = new Thickness(2), MinWidth = 24 };
            forwardButton.SetBinding(IsEnabledProperty, new Binding("HistoryHasSubsequentItems") { Source = this });
            forwardButton.Click += (sender, e) => OnForward();

            var bar = new StackPanel { Orientation = Orientation.Horizontal };
            bar.Children.Add(backButton);
            bar.Children.Add(forwardButton);
            bar.Children.Add(_crumbPanel);
            Content = bar;
        }

        /// <summary>
        /// Path of the current folder, as the agent names it.
        /// </summary>
        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        /// <summary>
        /// Path of the current folder as shown to the user.
        /// </summary>
        public string DisplayPath
        {
            get { return (string)GetValue(DisplayPathProperty); }
            set { SetValue(DisplayPathProperty, value); }
        }

        public bool HistoryHasPreviousItems
        {
            get { return (bool)GetValue(HistoryHasPreviousItemsProperty); }
            set { SetValue(HistoryHasPreviousItemsProperty, value); }
        }

        public bool HistoryHasSubsequentItems
        {
            get { return (bool)GetValue(HistoryHasSubsequentItemsProperty); }
            set { SetValue(HistoryHasSubsequentItemsProperty, value); }
        }

        public virtual void OnClick(BreadcrumbItem clickedItem)
        {
        }

        public virtual void OnBack()
        {
        }

        public virtual void OnForward()
        {
        }

        /// <summary>
        /// Splits the display path into crumbs. Each crumb's path is the display path up to that
        /// segment; when the display path leaves out the root of the path (a user path shown
        /// without its drive), the root is put back in front. For example display path
        /// "Users\name\Documents" with path "C:\Users\name\Documents" gives the crumbs "Users"
        /// (C:\Users), "name" (C:\Users\name) and "Documents" (C:\Users\name\Documents).
        /// </summary>
        public static IList<BreadcrumbItem> CreateItems(string displayPath, string path)
        {
            var items = new List<BreadcrumbItem>();
            if (string.IsNullOrEmpty(displayPath) || string.IsNullOrEmpty(path))
            {
                return items;
            }

            string root = FileUtil.GetPathRoot(path) ?? string.Empty;
            string rootPrefix = displayPath.StartsWith(root, System.StringComparison.OrdinalIgnoreCase) ? string.Empty : root;

            int start = 0;
            while (start < displayPath.Length)
            {
                int end = displayPath.IndexOf(FileUtil.PathSeparatorChar, start);
                if (end < 0)
                {
                    end = displayPath.Length;
                }
                if (end > start)
                {
                    string crumbDisplayPath = displayPath.Substring(0, end);
                    items.Add(new BreadcrumbItem(displayPath.Substring(start, end - start), crumbDisplayPath,
                                                 rootPrefix + crumbDisplayPath));
                }
                start = end + 1;
            }
            return items;
        }

        private static void OnPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((Breadcrumbs)d).UpdateCrumbs();
        }

        private void UpdateCrumbs()
        {
            _crumbPanel.Children.Clear();
            foreach (var item in CreateItems(DisplayPath, Path))
            {
                var crumb = item;
                var crumbButton = new Button { Content = crumb.Name, Margin = new Thickness(2, 0, 2, 0) };
                crumbButton.Click += (sender, e) => OnClick(crumb);
                _crumbPanel.Children.Add(crumbButton);
            }
        }
    }
}
