// Stand-in for Divelements' HtmlHost control (Divelements.SilverlightTools), which shows HTML over
// a Silverlight page. There is no browser: it keeps SourceUri and SourceHtml, and raises
// DocumentReady through the dispatcher when SourceHtml changes to a non-empty value.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Divelements.SilverlightTools
{
    public class HtmlHost : Control
    {
        public static readonly DependencyProperty SourceHtmlProperty = DependencyProperty.Register("SourceHtml", typeof(string), typeof(HtmlHost), new PropertyMetadata(OnSourceHtmlChanged));
        private Uri sourceUri;

        public Uri SourceUri
        {
            get { return this.sourceUri; }
            set { this.sourceUri = value; }
        }

        public string SourceHtml
        {
            get { return (string)this.GetValue(SourceHtmlProperty); }
            set { this.SetValue(SourceHtmlProperty, value); }
        }

        public event EventHandler DocumentReady;

        private static void OnSourceHtmlChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HtmlHost host = (HtmlHost)d;
            if (!string.IsNullOrEmpty((string)e.NewValue))
                host.Dispatcher.BeginInvoke(host.OnDocumentReady);
        }

        private void OnDocumentReady()
        {
            if (this.DocumentReady != null)
                this.DocumentReady(this, EventArgs.Empty);
        }
    }
}
