using System;
using System.Collections.ObjectModel;

namespace S1178
{
    /// <summary>
    /// The symbols of a project in file order. Every change raises SymbolsChanged, so the host can
    /// export the symbols; while ImmediateUpdate is false the event waits until it is set again.
    /// </summary>
    public class SymbolStore : Collection<Symbol>
    {
        bool m_bImmediateUpdate = true;

        public event EventHandler SymbolsChanged;

        public bool ImmediateUpdate
        {
            get { return m_bImmediateUpdate; }
            set
            {
                m_bImmediateUpdate = value;
                // Symbols may have been edited in place meanwhile, so the batch always ends with
                // one event.
                OnSymbolsChanged();
            }
        }

        /// <summary>
        /// The symbol with this Name, or null.
        /// </summary>
        public Symbol this[string strName]
        {
            get
            {
                foreach (Symbol s in this)
                {
                    if (s.Name == strName)
                    {
                        return s;
                    }
                }
                return null;
            }
        }

        public bool IsSymbol(string strName)
        {
            return this[strName] != null;
        }

        /// <summary>
        /// Appends the symbol; throws an ArgumentException when its Name is already taken.
        /// </summary>
        public void AddSymbol(Symbol symbol)
        {
            if (IsSymbol(symbol.Name))
            {
                throw new ArgumentException("Symbol " + symbol.Name + " exists already");
            }
            Add(symbol);
        }

        protected override void InsertItem(int nIndex, Symbol symbol)
        {
            base.InsertItem(nIndex, symbol);
            OnSymbolsChanged();
        }
        protected override void RemoveItem(int nIndex)
        {
            base.RemoveItem(nIndex);
            OnSymbolsChanged();
        }
        protected override void SetItem(int nIndex, Symbol symbol)
        {
            base.SetItem(nIndex, symbol);
            OnSymbolsChanged();
        }

        void OnSymbolsChanged()
        {
            if (m_bImmediateUpdate && SymbolsChanged != null)
            {
                SymbolsChanged(this, EventArgs.Empty);
            }
        }
    }
}
