using System;
using System.IO;
using S1178;

namespace S1178Example
{
    /// <summary>
    /// Example: loads a project text (args[0]), changes a symbol, adds a copy of the first
    /// variable and prints the project text again.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            Project project = Project.FromString(File.ReadAllText(args[0]));
            project.Symbols["Axis.Count"].Value = "6";

            TransferStructure h2c = project.TransferStructures[0];
            VariableEditor copy = (VariableEditor)h2c.Variables[0].Clone();
            copy.AdvanceIndex();
            copy.DisplayIndex = h2c.Variables.Count;
            h2c.AddVariable(copy);

            Console.WriteLine(project.ToStringRep());
        }
    }
}
