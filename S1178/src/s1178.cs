using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.ComponentModel.Design;

namespace S1178
{
	/// <summary>
	/// A structure representing a TransferStructure
	/// </summary>
	public class TransferStructure
	{
		#region Private variables

		/// <summary>
		/// Stores all variable editors that belong to this structure
		/// </summary>
		private readonly List<VariableEditor> m_lVariables;

		/// <summary>
		/// The name of the structure
		/// </summary>
		private string m_strName;

		#endregion

		#region Events

		/// <summary>
		/// Event that is raised when a variable changed one of its values
		/// </summary>
		public event VariableChangedEventHandler VariableChanged;

		/// <summary>
		/// Delegate that is notified when a variable of a structure has changed
		/// </summary>
		/// <param name="e">The event arguments</param>
		public delegate void VariableChangedEventHandler(VariableChangedEventArgs e);

		/// <summary>
		/// Event that is raised when a variable is added to a structure
		/// </summary>
		public event VariableAddedEventHandler VariableAdded;

		/// <summary>
		/// Delegate that is notified when a variable is added to a structure
		/// </summary>
		/// <param name="variableEditor">The VariableEditor that has been added</param>
		public delegate void VariableAddedEventHandler(VariableEditor variableEditor);

		/// <summary>
		/// Event that is raised when a variable is removed from a structure
		/// </summary>
		public event VariableRemovedEventHandler VariableRemoved;

		/// <summary>
		/// Delegate that is notified when a variable is removed from a structure
		/// </summary>
		/// <param name="variableEditor">The VariableEditor that has been removed</param>
		public delegate void VariableRemovedEventHandler(VariableEditor variableEditor);

		/// <summary>
		/// Event that is raised when the name of a structure was changed
		/// </summary>
		public event TransferStructureNameChangedEventHandler TransferStructureNameChanged;

		/// <summary>
		/// Delegate that is notified when the name of a structure has changed
		/// </summary>
		public delegate void TransferStructureNameChangedEventHandler(object sender, EventArgs e);

		#endregion

		#region Public properties

		/// <summary>
		/// The Variables that are stored within this structure
		/// </summary>
		public List<VariableEditor> Variables
		{
			get { return m_lVariables; }
		}

		/// <summary>
		/// The name of the structure
		/// </summary>
		public string Name
		{
			get { return m_strName; }
			set
			{
				// The change event is raised on every assignment, even when the value is
				// unchanged.
				m_strName = value;
				// Notify our neighbours
				OnTransferStructureNameChanged();
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Create a new TransferStructure
		/// </summary>
		/// <param name="strName">The name of the TransferStructure</param>
		public TransferStructure( string strName )
		{
			m_strName = strName;
			m_lVariables = new List<VariableEditor>();
		}

		#endregion

		#region Public methods

		/// <summary>
		/// Parses one block as written by ToStringRep. The first line is always consumed as the
		/// header, and the name stays empty if it lacks the "Klasse = " prefix. Reading stops at
		/// "ENDKLASSE" or at the end of the text.
		/// </summary>
		public static TransferStructure FromString( string strFrom, Project cglProject )
		{
			string strName = string.Empty;
			StringBuilder strb = new StringBuilder();

			StringReader srReader = new StringReader( strFrom );
			string strLine = srReader.ReadLine( );

			if ( strLine.StartsWith( "Klasse = " ) )
				strName = strLine.Substring( "Klasse = ".Length );

			TransferStructure cglStruct = new TransferStructure( strName );
			int intIndex = 0;

			while ( ( strLine = srReader.ReadLine( ) ) != null && strLine != "ENDKLASSE" )
			{
				// A "Variable = " line starts a new buffer, so text left over from the previous
				// variable is discarded.
				if ( strLine.StartsWith( "Variable = " ) )
					strb.Remove( 0, strb.Length );

				// The check runs before the append, so the text passed on holds the lines from
				// "Variable = " up to, but not including, "ENDVARIABLE".
				if ( strLine.StartsWith( "ENDVARIABLE" ) )
				{
					VariableEditor ra = VariableEditor.FromString( strb.ToString( ), cglProject );
					// Numbers variables 0, 1, 2 in file order, so AddVariable always appends and
					// file order becomes list order.
					ra.DisplayIndex = intIndex++;
					cglStruct.AddVariable( ra );
				}

				strb.AppendLine( strLine );
			}

			return cglStruct;
		}

		public string ToStringRep( )
		{
			StringBuilder strb = new StringBuilder( );

			// Line order must match FromString: the header first, then each variable block, then
			// the terminator.
			strb.AppendLine( "Klasse = " + Name );

			foreach ( VariableEditor variableEditor in Variables )
			{
				// Appended without a line break, so each variable's text must end with its own
				// newline for the next block to start on a new line.
				strb.Append( variableEditor.ToStringRep( ) );
			}

			// No trailing newline is added; Project.ToStringRep supplies it when it joins the
			// blocks.
			strb.Append( "ENDKLASSE" );

			return strb.ToString( );
		}

		/// <summary>
		/// Returnt the name of the structure
		/// </summary>
		/// <returns>The name of the structure</returns>
		public override string ToString( )
		{
			return m_strName;
		}

		/// <summary>
		/// Add a Variable to this TransferStructure
		/// </summary>
		/// <param name="varEdit">The VariableEditor to be added</param>
		public void AddVariable( VariableEditor varEdit )
		{
			int intIndex = varEdit.DisplayIndex;
			if ( intIndex > m_lVariables.Count )
				intIndex = m_lVariables.Count;
			varEdit.DisplayIndex = intIndex;

			m_lVariables.Insert( intIndex, varEdit );
			// Detaching before attaching keeps exactly one subscription when the same editor is
			// added again, as happens on every reorder.
			varEdit.VariableChanged -= new VariableEditor.VariableChangedEventHandler( varEdit_PropertyChanged );
			varEdit.VariableChanged += new VariableEditor.VariableChangedEventHandler( varEdit_PropertyChanged );
			varEdit.IndexChanged    -= new EventHandler( varEdit_IndexChanged );
			varEdit.IndexChanged    += new EventHandler( varEdit_IndexChanged );

			// Fires after insertion, so listeners already see the variable at its final position.
			OnVariableAdded( varEdit );
		}

		public void RemoveVariable( VariableEditor variableEditor )
		{
			if ( variableEditor == null )
				return;

			// Handlers are detached first, so the DisplayIndex write below cannot reach
			// varEdit_IndexChanged and reinsert the variable.
			variableEditor.VariableChanged -= new VariableEditor.VariableChangedEventHandler( varEdit_PropertyChanged );
			variableEditor.IndexChanged    -= new EventHandler( varEdit_IndexChanged );

			// Stores the variable's current position in DisplayIndex before removal, so passing it
			// back to AddVariable reinserts it at the same place.
			int intCurrentIndex = 0;
			foreach( VariableEditor varEditor in m_lVariables )
			{
				if ( object.Equals( varEditor, variableEditor ) )
				{
					varEditor.DisplayIndex = intCurrentIndex;
					break;
				}
				intCurrentIndex++;
			}

			m_lVariables.Remove( variableEditor );
			OnVariableRemoved( variableEditor );
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Raise the VariableChanged event
		/// </summary>
		/// <param name="e">The event arguments</param>
		private void OnVariableChanged( VariableChangedEventArgs e )
		{
			if ( VariableChanged != null )
				VariableChanged( e );
		}

		/// <summary>
		/// Raise the VariableAdded event
		/// </summary>
		/// <param name="variableEditor">The VariableEditor that has been added</param>
		private void OnVariableAdded( VariableEditor variableEditor )
		{
			if ( VariableAdded != null )
				VariableAdded( variableEditor );
		}

		/// <summary>
		/// Raise the VariableRemoved event
		/// </summary>
		/// <param name="variableEditor">The VariableEditor that has been removed</param> 
		private void OnVariableRemoved( VariableEditor variableEditor )
		{
			if ( VariableRemoved != null )
				VariableRemoved( variableEditor );
		}

		/// <summary>
		/// Raise the TransferStructureNameChanged event
		/// </summary>
		private void OnTransferStructureNameChanged( )
		{
			if ( TransferStructureNameChanged != null )
				TransferStructureNameChanged( this, EventArgs.Empty );
		}
			
		/// <summary>
		/// Will be called by a variable in case one of its properties gets changed
		/// </summary>
		/// <param name="e"></param>
		private void varEdit_PropertyChanged( VariableChangedEventArgs e )
		{
			OnVariableChanged( e );
		}

		/// <summary>
		/// Will be called for a variable in case its display index gets changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void varEdit_IndexChanged( object sender, EventArgs e )
		{
			VariableEditor variableEditor = sender as VariableEditor;
			// Detaching here leaves AddVariable to attach each handler once and lets its
			// DisplayIndex clamp run without re-entering this handler.
			variableEditor.VariableChanged -= new VariableEditor.VariableChangedEventHandler( varEdit_PropertyChanged );
			variableEditor.IndexChanged    -= new EventHandler( varEdit_IndexChanged );

			// A reorder is a removal at the old position plus an insertion at the new
			// DisplayIndex, so listeners get VariableRemoved followed by VariableAdded.
			m_lVariables.Remove( variableEditor );
			OnVariableRemoved( variableEditor );

			AddVariable( variableEditor );
		}
		#endregion
	}

	/// <summary>
	/// A structure representing a project
	/// </summary>
	public class Project
	{
		#region Private variables
		/// <summary>
		/// An array of all TransferStructures that are used in this project
		/// </summary>
		private readonly List<TransferStructure> m_lTransferStructures;

		/// <summary>
		/// An array of all Symbols that are used in this project
		/// </summary>
		private readonly SymbolStore m_lSymbols;

		/// <summary>
		/// The Name of the project File
		/// </summary>
		private string m_strName;

		/// <summary>
		/// The project File folder
		/// </summary>
		private string m_strProjectFolder;
		#endregion

		#region Events
		/// <summary>
		/// Event that gets risen when the Transferstructure changed
		/// </summary>
		public event TransferStructureChangedEventHandler TransferStructureChanged;

		/// <summary>
		/// Dellegate that is notified when the transferstructure has changed
		/// </summary>
		public delegate void TransferStructureChangedEventHandler( object sender, EventArgs e );

		/// <summary>
		/// Event that gets risen when the Project has changed
		/// </summary>
		public event ProjectNameChangedEventHandler ProjectNameChanged;

		/// <summary>
		/// Delegate that is notified when the Project has changed
		/// </summary>
		public delegate void ProjectNameChangedEventHandler( object sender, EventArgs e );
		#endregion

		#region Public properties
		public string Name
		{
			get
			{
				return m_strName;
			}
			set
			{
				m_strName = value;
				// Raised on every assignment, even when the value is unchanged.
				OnProjectNameChanged();
			}
		}

		public string ProjectFolder
		{
			get { return m_strProjectFolder; }
			set { m_strProjectFolder = value; }
		}

		public List<TransferStructure> TransferStructures
		{
			get { return m_lTransferStructures; }
		}

		public SymbolStore Symbols
		{
			get { return m_lSymbols; }
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Create a new Project
		/// </summary>
		/// <param name="strName">Name of the project</param>
		public Project( string strName )
		{
			m_strName = strName;
			m_lTransferStructures = new List<TransferStructure>( );
			m_lSymbols = new SymbolStore( );
		}
		#endregion

		#region Public methods
		public void AddTransferStructure( TransferStructure TransferStructure )
		{
			m_lTransferStructures.Add( TransferStructure );
			// Subscribing here means renaming a member structure raises this project's
			// TransferStructureChanged.
			TransferStructure.TransferStructureNameChanged += new TransferStructure.TransferStructureNameChangedEventHandler( TransferStructure_TransferStructureNameChanged );
			OnTransferStructureChanged();
		}

		public void RemoveTransferStructure( TransferStructure TransferStructure )
		{
			// The unsubscribe below runs whether or not the structure was in the list.
			m_lTransferStructures.Remove( TransferStructure );
			TransferStructure.TransferStructureNameChanged -= new TransferStructure.TransferStructureNameChangedEventHandler( TransferStructure_TransferStructureNameChanged );
			OnTransferStructureChanged( );
		}

		/// <summary>
		/// The input has fixed sections: header lines up to "SYMBOLS", one symbol per line up to
		/// "ENDSYMBOLS", then class blocks up to "ENDPROJEKT" or the end of the text.
		/// </summary>
		public static Project FromString( string strFrom )
		{
			string strName = string.Empty;
			string strFolder = string.Empty;
			StringBuilder strb = new StringBuilder( );

			StringReader srReader = new StringReader( strFrom );
			string strLine;
			// Only header lines with "Projekt = " or "Directory = " are used; any other line
			// before "SYMBOLS" is ignored.
			while ( ( strLine = srReader.ReadLine( ) ) != "SYMBOLS" )
			{
				if ( strLine.StartsWith( "Projekt = " ) )
					strName = strLine.Substring( "Projekt = ".Length );
				if ( strLine.StartsWith( "Directory = " ) )
					strFolder = strLine.Substring( "Directory = ".Length );
			}

			Project cglProject = new Project( strName );
			cglProject.ProjectFolder = strFolder;
			while ( ( strLine = srReader.ReadLine( ) ) != "ENDSYMBOLS" )
			{
				// Every line between the two symbol markers is parsed as one symbol.
				cglProject.Symbols.AddSymbol( Symbol.FromString( strLine ) );
			}

			while ( ( strLine = srReader.ReadLine( ) ) != null && strLine != "ENDPROJEKT" )
			{

				// As in TransferStructure.FromString, the buffer excludes the "ENDKLASSE" line, so
				// the nested parse ends at the end of its text.
				if ( strLine.StartsWith( "Klasse = " ) )
					strb.Remove( 0, strb.Length );

				if ( strLine.StartsWith( "ENDKLASSE" ) )
				{
					// Added through AddTransferStructure so each loaded structure gets its rename
					// subscription, and TransferStructureChanged fires once per structure.
					cglProject.AddTransferStructure( TransferStructure.FromString( strb.ToString( ), cglProject ) );
				}

				strb.AppendLine( strLine );
			}

			return cglProject;
		}

		/// <summary>
		/// Section order must stay in step with FromString, which reads the symbols before any
		/// class block.
		/// </summary>
		public string ToStringRep( )
		{
			StringBuilder strb = new StringBuilder( );

			strb.AppendLine( "Projekt = " + Name );
			strb.AppendLine( "Directory = " + ProjectFolder );

			strb.AppendLine( "SYMBOLS" );
			foreach ( Symbol symbol in Symbols )
			{
				strb.AppendLine( symbol.ToString( ) );
			}
			strb.AppendLine( "ENDSYMBOLS" );

			foreach ( TransferStructure TransferStructure in m_lTransferStructures )
			{
				// AppendLine ends the "ENDKLASSE" terminator so the next block or "ENDPROJEKT"
				// starts on its own line.
				strb.AppendLine( TransferStructure.ToStringRep( ) );
			}
			strb.Append( "ENDPROJEKT" );

			return strb.ToString( );
		}
		#endregion

		#region Event handling
		private void OnTransferStructureChanged( )
		{
			if ( TransferStructureChanged != null )
				TransferStructureChanged( this, EventArgs.Empty );
		}

		private void OnProjectNameChanged( )
		{
			if ( ProjectNameChanged != null )
				ProjectNameChanged( this, EventArgs.Empty );
		}

		private void TransferStructure_TransferStructureNameChanged( object sender, EventArgs e )
		{
			OnTransferStructureChanged();
		}
		#endregion
	}
}
