/*
 * Lets the user type or browse to a website root folder, then shows in the grid what
 * GZipBusiness.Model returns for that path.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using GZipCore;

namespace GZipUI
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
        }

        private void btnExtract_Click(object sender, RoutedEventArgs e)
        {
            // Each click replaces the grid's items with a new result for the current text.
            gridList.ItemsSource = GZipBusiness.Model(textWebsiteRootPath.Text);
        }

        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            var folderBrowserDlg = new FolderBrowserDialog()
            {
                RootFolder = Environment.SpecialFolder.MyComputer,
                SelectedPath = textWebsiteRootPath.Text
            };

            // Only OK copies the chosen path back; cancelling keeps the old text.
            if (folderBrowserDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textWebsiteRootPath.Text = folderBrowserDlg.SelectedPath;
            }
        }
    }
}
