/*
 * Holds a named set of eight integer values wrapped in TclValue, labelled X, Y, Z, B, A, BDelta,
 * BDelta34 and ZDiff, each with a plain get/set property over a protected field that subclasses
 * can reach.
 */
using CYNETIX;

namespace S1274
{
    public class Position
    {
        /// <summary>
        /// The name defaults to "undefined", but the only constructor always overwrites it with its
        /// argument.
        /// </summary>
        protected string m_strName = "undefined";
        public string Name
        {
            get { return m_strName;}
            set {m_strName = value;}
        }

        protected TclValue<int> m_vX;
        public TclValue<int> X
        {
            get { return m_vX;}
            set { m_vX = value;}
        }

        protected TclValue<int> m_vY;
        public TclValue<int> Y
        {
            get { return m_vY;}
            set {m_vY = value;}
        }

        protected TclValue<int> m_vZ;
        public TclValue<int> Z
        {
            get { return m_vZ;}
            set { m_vZ = value;}
        }

        protected TclValue<int> m_vB;
        public TclValue<int> B
        {
            get { return m_vB; }
            set { m_vB = value; }
        }

        protected TclValue<int> m_vA;
        public TclValue<int> A
        {
            get { return m_vA; }
            set { m_vA = value; }
        }

        protected TclValue<int> m_vBDelta;
        public TclValue<int> BDelta
        {
            get { return m_vBDelta; }
            set { m_vBDelta = value; }
        }

        protected TclValue<int> m_vBDelta34;
        public TclValue<int> BDelta34
        {
            get { return m_vBDelta34; }
            set { m_vBDelta34 = value; }
        }

        protected TclValue<int> m_vZDiff;
        public TclValue<int> ZDiff
        {
            get { return m_vZDiff; }
            set { m_vZDiff = value; }
        }

        /// <summary>
        /// Every argument is stored as given, with no checks, so callers must pass the values after
        /// the name in the order X, Y, Z, B, A, BDelta, BDelta34, ZDiff.
        /// </summary>
        public Position(string strName, TclValue<int> vX, TclValue<int> vY, TclValue<int> vZ, TclValue<int> vB,TclValue<int> vA, TclValue<int> vBDelta, TclValue<int> vBDelta34, TclValue<int> vZDiff)
        {
            m_strName = strName;
            m_vX = vX;
            m_vY = vY;
            m_vZ = vZ;
            m_vB = vB;
            m_vA = vA;
            m_vBDelta = vBDelta;
            m_vBDelta34 = vBDelta34;
            m_vZDiff = vZDiff;
        }
    }
}
