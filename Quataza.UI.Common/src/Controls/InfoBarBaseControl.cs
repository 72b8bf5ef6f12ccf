/*
 * Fills a header strip from whichever document root the shared document controller currently
 * holds, and keeps it in step through two controller events. Initialize must be called to
 * subscribe to them. Until the first RootChanged arrives, the labels keep their designer
 * placeholder text. On each root change the handler rebuilds every field and picks captions and
 * images by the configured app type and form type. The first-submission date editor is bound to
 * the root's metadata, and the attachment menu items pass the root's document key to
 * AttachedFilesControler.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common;
using Quataza.Common.Util;
using Quataza.Common;

namespace Quataza.UI.Common.Controls
{
    public partial class InfoBarBaseControl : UserControl, IInfoBarControl
    {
        #region Constructors

        public InfoBarBaseControl()
        {
            InitializeComponent();
            BackColor = SilColors.SoftBlue;
            
            // The FrontEnd app type never shows the first-submission date or the attachment menu, and
            // nothing here makes them visible again.
            if (Config.AppType == Quataza.Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
            {
                dtFirstReceivedOn.Visible = false;
                lblFirstReceivedOn.Visible = false;
                msAttachedFiles.Visible = false;
            }

        }
        #endregion

        #region events
        /// <summary>
        /// The constructor does not call this. Each call adds one more handler to each event, and
        /// the events belong to the shared controller, not to this control.
        /// </summary>
        internal void Initialize()
        {
            UIControler.UIDocumentControler.RootChanged += new SimpleEventHandler(UIDocumentControler_RootChanged);
            UIControler.UIDocumentControler.EditStateChanged += new SimpleEventHandler(UIDocumentControler_EditStateChanged);
        }

     
        void UIDocumentControler_EditStateChanged()
        {
            // Editability is set only here, not in the root handler, so the date editor follows
            // the controller only from the first EditStateChanged on.
            dtFirstReceivedOn.Editable = UIControler.UIDocumentControler.Editable;
        }

        /// <summary>
        /// The four metadata labels are cleared first, so any branch below that assigns nothing
        /// leaves them empty rather than showing the previous document's text. For example, an app
        /// type that is neither DP nor DURS leaves the note and date labels blank.
        /// </summary>
        void UIDocumentControler_RootChanged()
        {
            
            //Init taxpayer fields
            taxPayerType tp = UIControler.UIDocumentControler.Root.GetEdpTaxPayer();
            lblDS.Text = tp.Item;
            lblImmatriculationNumber.Text = tp.maticnaStevilka;
            // Names longer than 15 characters are cut to their first 15, so a 22-character name
            // shows only 15 characters. Shorter names are shown whole.
            if (tp.name.Length > 15)
                lblName.Text = tp.name.Substring(0, 15);
            else
                lblName.Text = tp.name;
            //init metadata things
            lblDocSubmitDate.Text = "";
            lblDocSubmitDateValue.Text = "";
            lblDocStatus.Text = "";
            lblDocStatusAdd.Text = "";
            // A missing calculator is treated the same as SIT.
            if (CalculatorControler.GlobalCalculator == null || CalculatorControler.GlobalCalculator.CurrencyType == Classes.Common.Enumerators.CurrencyTypeEnum.SIT)
                lValutaVal.Text = "V SIT (brez stotinov)";
            else
                lValutaVal.Text = "V EUR s centi";

            if (UIControler.UIDocumentControler.Root.GetEdpTaxPayer().resident)
                lbResident.Text = "Je rezident";
            else
                lbResident.Text = "Ni rezident";

            //za dohodninarje skrijemo gospodarso cono
            if (Config.FormType == Classes.Common.Enumerators.FormTypeEnum.Ddd)
            {
                // For Ddd forms the zone labels are hidden, and the flow break moves to the period
                // end. The lblZone label carries the designer's break, so without this move the
                // status row would no longer start a new line. Nothing here restores these labels.
                lblCptZone.Visible = false;
                lblZone.Visible = false;
                flowLayoutPanel1.SetFlowBreak(lblPeriodTo, true);
                
            }



            // The "d" format is the current culture's short date pattern.
            lblPeriodFrom.Text = UIControler.UIDocumentControler.Root.GetPeriodStart().ToString("d");
            lblPeriodTo.Text = UIControler.UIDocumentControler.Root.GetPeriodEnd().ToString("d");
            lblZone.Text = EnumUtil.GetDescription(UIControler.UIDocumentControler.Root.GetEconomicZone());
            // The enum description is shown for every status, and Sent alone is then
            // replaced with an app-type-specific caption.
            lblDocStatus.Text = EnumUtil.GetDescription(UIControler.UIDocumentControler.Root.MetaData.DocStatus);
            if (UIControler.UIDocumentControler.Root.MetaData.DocStatus == Classes.Common.Enumerators.DocStatusEnum.Sent)
            {    //za DP draug text
                if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
                    lblDocStatus.Text = "Prenesen v DP";
                else if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
                    lblDocStatus.Text = "Pripravljen za FURS";
            }


            // A document that was never sent gets only an explanatory note. Once SentOn has a
            // value, the note stays empty and a caption with the short date is shown instead.
            if (UIControler.UIDocumentControler.Root.MetaData.SentOn == null)
            {
                if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
                    lblDocStatusAdd.Text = "Podatki še niso bili preneseni v DP";
                else if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
                    lblDocStatusAdd.Text = "Podatki še niso bili pripravljeni za FURS";
            }
            else
            {
                //za DP označi zadnji prenos ne oddajo
                if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
                {
                    lblDocSubmitDate.Text = "Datum zadnjega prenosa: ";

                    lblDocSubmitDateValue.Text = UIControler.UIDocumentControler.Root.MetaData.SentOn.Value.ToString("d");
                }
                else if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
                {
                    lblDocSubmitDate.Text = "Datum zadnje priprave: ";

                    lblDocSubmitDateValue.Text = UIControler.UIDocumentControler.Root.MetaData.SentOn.Value.ToString("d");
                }
            }
                // The S (reversal) processing type takes precedence over any document status. If no
                // branch matches, panel1 keeps the image it already had.
                if (UIControler.UIDocumentControler.Root.MetaData.ProcessingType == Classes.Common.Enumerators.ProcessingTypeEnum.S)
                {   //za DP storno je drugačen background
                    if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
                        panel1.BackgroundImage = Properties.Resources.storniran_dp;
                    else if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
                        panel1.BackgroundImage = Properties.Resources.storniran;
                }
                else if (UIControler.UIDocumentControler.Root.MetaData.DocStatus == Classes.Common.Enumerators.DocStatusEnum.Draft)
                    panel1.BackgroundImage = Properties.Resources.vnasanje;
                else if (UIControler.UIDocumentControler.Root.MetaData.DocStatus == Classes.Common.Enumerators.DocStatusEnum.Sent)
                {   //za DP draug text
                    if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
                        panel1.BackgroundImage = Properties.Resources.oddaja_dp;
                    else if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
                        panel1.BackgroundImage = Properties.Resources.oddaja_durs;
                }
                else if (UIControler.UIDocumentControler.Root.MetaData.DocStatus == Classes.Common.Enumerators.DocStatusEnum.Archived)
                {   //za DP draug text
                    if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.BackEnd)
                        panel1.BackgroundImage = Properties.Resources.arhiviran_dp;
                    else if (Config.AppType == Classes.Common.Enumerators.AppTypeEnum.FrontEnd)
                        panel1.BackgroundImage = Properties.Resources.arhiviran_durs;
                }
                // The right-hand product image depends only on the form type. Any form type other
                // than Ddd or Ddpo leaves the existing image in place.
                if (Config.FormType == Classes.Common.Enumerators.FormTypeEnum.Ddd)
                    panel2.BackgroundImage = Properties.Resources.quataza_fineus_wellcome_screen_right;
                else if (Config.FormType == Classes.Common.Enumerators.FormTypeEnum.Ddpo)
                    panel2.BackgroundImage = Properties.Resources.quataza_pelias_wellcome_screen_right;

            lblProcessType.Text = EnumUtil.GetDescription(UIControler.UIDocumentControler.Root.MetaData.ProcessingType);
            lblDocVersion.Text = UIControler.UIDocumentControler.FormDescription.VersionName;
            // This runs last and rebinds dtFirstReceivedOn to the new root's FirstReceivedOn, so a
            // date entered in the editor is written back into this metadata object.
            metaDataBS.DataSource = UIControler.UIDocumentControler.Root.MetaData;
        }
        
        
        #endregion
        #region attached files
        private void tsmAddFile_Click(object sender, EventArgs e)
        {
            // Both menu items read the document key at click time, so they always act on the
            // document open at that moment.
            AttachedFilesControler.OpenAttachFilesDialog(UIControler.UIDocumentControler.Root.GetDocumentKey());
        }

        private void tsmOpenFiles_Click(object sender, EventArgs e)
        {
            AttachedFilesControler.OpenAttachedFiles(UIControler.UIDocumentControler.Root.GetDocumentKey());
        }
        #endregion
    }
}
