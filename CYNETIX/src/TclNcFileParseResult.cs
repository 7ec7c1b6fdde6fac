/*
 * Holds the result of one parse: an EError code, a file name, a message, a line number, a progress
 * value and a TclNcJob instance owned by the result. Each value except the job can be read and
 * written in two ways, through a Get/Set method pair or through the matching property. Both use
 * the same private field, so the two styles can be mixed on one instance. Reset clears the error,
 * name and message and resets the owned job in place, so a single result object can be reused.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace CYNETIX
{
    public class TclNcFileParseResult
    {
        /// <summary>
        /// Members without an explicit value count up from the one before. FileSrcMissing is 1 and
        /// NcUnsupportedG is 10. The explicit 12 means no member has the value 11, and
        /// NcMoveOffLimits follows as 13.
        /// </summary>
        public enum EError
        {
            None				= 0		,
            FileSrcMissing		        ,		
            FileNotFound		        ,				
            FileNotCreated		        ,		
            NcSyntaxDecimalSign	        ,
            NcSyntaxValueNegative       ,	
            NcSyntaxNumberFormat        ,
            NcSyntaxValueMissing        ,
            NcSyntaxMultiArgs           ,
            NcUnsupportedT              ,
            NcUnsupportedG              ,
            NcUnsupportedM      = 12    ,
            NcMoveOffLimits             ,			
            NcMoveOffLimitsPosTrf       ,			
            NcKhlNotSupported           ,
            // Names NcMessage shows: a file that cannot be opened, a position given together
            // with a control code, and the output that cannot be created.
            FailOpen                    ,
            NcPosWithControl            ,
            /// <summary>
            /// This is an alias rather than a new code: it has the value 3, the same as
            /// FileNotCreated, so a comparison cannot tell the two names apart.
            /// </summary>
            FailCreateDataDir = FileNotCreated
         };

         /// <summary>
         /// Only the error is set here; file name and message stay null until they are set or Reset
         /// runs.
         /// </summary>
         public TclNcFileParseResult()
         {
            m_eError = EError.None;
         }

        public EError GetError()
        {
            return m_eError;
        }

        public void SetError(EError eError)
        {
            m_eError = eError;
        }

        public string GetFileName()
        {
            return m_strFileName;
        }

        public void SetFileName( string strFileName )
        {
            m_strFileName = strFileName;
        }

        public string GetMessage()
        {
            return m_strMessage;
        }

        public void SetMessage( string strMessage )
        {
            m_strMessage = strMessage;
        }

        public uint GetLineNbr()
        {
            return m_nLineNbr;
        }

        public void SetLineNbr( uint nLineNbr )
        {
            m_nLineNbr = nLineNbr;
        }

        public double GetProgress()
        {
            return m_dProgress;
        }

        public void SetProgress( double dProgress )
        {
            m_dProgress = dProgress;
        }

        public TclNcJob GetNcJob()
        {
            return m_NcJob;
        }

        /// <summary>
        /// Strings become empty rather than null. Line number and progress keep their previous
        /// values. The job is cleared through its own Reset instead of being replaced, because the
        /// field is readonly.
        /// </summary>
        public void Reset()
        {
            m_eError = EError.None;
            m_strFileName = "";
            m_strMessage = "";
            m_NcJob.Reset();
        }

        private EError m_eError;
        private string m_strFileName;
        private string m_strMessage;
        private uint m_nLineNbr;
        private double m_dProgress;
        /// <summary>
        /// Created once per result and exposed only through a getter, so callers always see this
        /// same instance.
        /// </summary>
        private readonly TclNcJob m_NcJob = new TclNcJob();

        public EError Error
        {
            get { return m_eError; }
            set { m_eError = value; }
        }

        public string FileName
        {
            get { return m_strFileName; }
            set { m_strFileName = value; }
        }

        public string Message
        {
            get { return m_strMessage; }
            set { m_strMessage = value; }
        }
        
        public uint LineNbr
        {
            get { return m_nLineNbr; }
            set { m_nLineNbr = value; }
        }

        public double Progress
        {
            get { return m_dProgress; }
            set { m_dProgress = value; }
        }

        public TclNcJob NcJob
        {
             get { return m_NcJob; }
        }
   }
}
