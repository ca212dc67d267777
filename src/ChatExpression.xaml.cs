/*
 * Fills a window's tab control with one tab per expression group and a wrap panel of 60 by 60
 * images in each, decoded from each expression's bytes. Both lists are read from application-wide
 * properties, so they must be stored before the window is created; otherwise the loop fails on a
 * null list.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Solredex.CC.ChatModel;

namespace Solredex.CC.ChatExpressionWindow
{
    /// <summary>
    /// ChatExpression.xaml 的交互逻辑
    /// </summary>
    public partial class ChatExpression : Window
    {
        TabItem CurrExpander;

        public ChatExpression()
        {
            InitializeComponent();
            // This runs after InitializeComponent because tabControl_Exp only exists once the
            // markup is loaded.
            InitialExpression();
        }

        private void InitialExpression()
        {
            TabItem tabItem;
            WrapPanel panel;

            var groups = (List<ExpressionGroupModel>)Application.Current.Properties["ExpressionGroupList"];
            foreach (var item in groups)
            {
                tabItem = new TabItem()
                {
                    Header = item.GroupName,
                    Tag = item.ID
                };

                panel = new WrapPanel();
                var expList = (List<ExpressionModel>)Application.Current.Properties["ExpressionList"];
                // A group with no matching expressions still gets a tab, with an empty panel.
                var curList = expList.FindAll(f => f.GroupID == item.ID);

                foreach (var e in curList)
                {
                    var image = new Image
                    {
                        Width = 60,
                        Height = 60,
                    };
                    BitmapImage bmpimg = new BitmapImage();
                    // StreamSource can only be set between BeginInit and EndInit; the bytes are
                    // decoded at EndInit.
                    bmpimg.BeginInit();
                    bmpimg.StreamSource = new MemoryStream(e.Binarys);
                    bmpimg.EndInit();
                    image.Source = bmpimg;
                    panel.Children.Add(image);
                }
                tabItem.Content = panel;
                tabControl_Exp.Items.Add(tabItem);
            }
        }
    }
}
