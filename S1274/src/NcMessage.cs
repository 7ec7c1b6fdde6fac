/*
 * Shows NC file parse results as rows in a list and makes itself visible when a result arrives.
 * Add turns each result's error code into display text and appends one row with the message, file,
 * line and command. The OK button empties the list and hides the control, while Clear only empties
 * it. Rows build up across Add calls until one of these clears them.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace S1274
{
    public partial class NcMessage : UserControl
    {
		
		#region  methods 
		
		public NcMessage()
        {
            InitializeComponent();
        }
        
        public void Clear()
        {
            m_lvMsg.Items.Clear();
        }
        
        /// <summary>
        /// Appends one row per call and does not check for duplicates, so the same result added
        /// twice shows twice. Setting Visible first brings the control back even after the user has
        /// dismissed it.
        /// </summary>
        public void Add( CYNETIX.TclNcFileParseResult r )
        {
            this.Visible = true;
            string strError = "";
            // Each error code with a case here takes its localized text from App.Str, and any
            // other code goes to default.
            switch (r.Error)
            {  
                //Missing file
                case CYNETIX.TclNcFileParseResult.EError.FileNotFound:
                    strError = App.Str.MsgErrFileExist.Text;
                    break;
                //Unable to open
                case CYNETIX.TclNcFileParseResult.EError.FailOpen:
                    strError = App.Str.MsgErrFileOpen.Text;
                    break;
                //Unable to create data dir
                case CYNETIX.TclNcFileParseResult.EError.FailCreateDataDir:
                    strError = App.Str.MsgErrFileCreate.Text;
                    break;
                //Decimal sign usage
                case CYNETIX.TclNcFileParseResult.EError.NcSyntaxDecimalSign:
                    strError = App.Str.NcSyntaxDecimalSign.Text;
                    break;
                    //Invalid minus
                case CYNETIX.TclNcFileParseResult.EError.NcSyntaxValueNegative:
                    strError = App.Str.NcSyntaxValueNegative.Text;
                    break;
                //Invalid format
                case CYNETIX.TclNcFileParseResult.EError.NcSyntaxNumberFormat:
                    strError = App.Str.NcSyntaxNumberFormat.Text;
                    break;
                //Value missing
                case CYNETIX.TclNcFileParseResult.EError.NcSyntaxValueMissing:
                    strError = App.Str.NcSyntaxValueMissing.Text;
                    break;
                //Too many args
                case CYNETIX.TclNcFileParseResult.EError.NcSyntaxMultiArgs:
                    strError = App.Str.NcSyntaxMultiArgs.Text;
                    break;
                //T
                case CYNETIX.TclNcFileParseResult.EError.NcUnsupportedT:
                    strError = App.Str.NcUnsupportedT.Text;
                    break;
                //G
                case CYNETIX.TclNcFileParseResult.EError.NcUnsupportedG:
                    strError = App.Str.NcUnsupportedG.Text;
                    break;
                //M
                case CYNETIX.TclNcFileParseResult.EError.NcUnsupportedM:
                    strError = App.Str.NcUnsupportedM.Text;
                    break;

                //Axis positions out of permisible range
                case CYNETIX.TclNcFileParseResult.EError.NcMoveOffLimits:
                    strError = App.Str.NcMoveOffLimits.Text;
                    break;

                //Axis positions out of permisible range
                case CYNETIX.TclNcFileParseResult.EError.NcMoveOffLimitsPosTrf:
                    strError = App.Str.NcMoveOffLimitsPosTrf.Text;
                    break;

                case CYNETIX.TclNcFileParseResult.EError.NcKhlNotSupported:
                    strError = App.Str.NcKhlNotSupported.Text;
                    break;

                case CYNETIX.TclNcFileParseResult.EError.NcPosWithControl:
                    strError = App.Str.NcPosWithControl.Text;
                    break;

                //Generic error
                default:
                    // An error code without a case here shows its enum member name, so its row
                    // still gets a readable error text.
                    strError = r.Error.ToString();
                    break;
            }
            // LineNbr 0 leaves the line cell blank, while for example 42 shows as "42".
            string strLineNr = r.LineNbr.ToString();
            if( r.LineNbr == 0 )
            {
                strLineNr = "";
            }

            // The cell order must match the column order set in InitializeComponent: error,
            // message, file, line, command. The file cell drops the directory and extension, so
            // C:\nc\part.nc becomes part.
            ListViewItem item = new ListViewItem(new string[] 
                                { 
                                    strError, 
                                    r.Message, 
                                    Path.GetFileNameWithoutExtension( r.FileName ), 
                                    strLineNr, 
                                    r.NcJob.strCode 
                                } 
                        );
            m_lvMsg.Items.Add(item);
        }
		
		#endregion  

        /// <summary>
        /// Clears the rows and hides the control, and the next Add shows it again with only the new
        /// rows.
        /// </summary>
        private void m_btnOk_Click(object sender, EventArgs e)
        {
            m_lvMsg.Items.Clear();
			this.Visible = false;
        }
		
    }
}
