// Stand-in for AjaxControlToolkit: the popup shows once the server calls Show().
using System;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ModalPopupExtender : Control
    {
        bool shown;
        /// <summary>
        /// Unused here; the toolkit opens on target clicks.
        /// </summary>
        public string TargetControlID { get; set; }
        public string PopupControlID { get; set; }
        public void Show()
        {
            shown = true;
        }
        protected override void OnPreRender(EventArgs e)
        {
            NamingContainer.FindControl(PopupControlID).Visible = shown;
        }
    }
}
