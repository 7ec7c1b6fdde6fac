using System;
using S1178;
using Xunit;

namespace Tests.S1178Editor
{
	public class ProjectTextTests
	{
		const string Text =
			"Projekt = Demo\nDirectory = .\nSYMBOLS\nint Axis.Count = 5\nfloat Axis.Speed = 2.5\nENDSYMBOLS\n" +
			"Klasse = H2C\n" +
			"Variable = vnAxis\nParameter = System.Int32\nProperty = Name\nValue = vnAxis\n" +
			"Property = Value\nValue = 3\nProperty = Max\nValue = Symbol(Axis.Count)\nENDVARIABLE\n" +
			"Variable = vrSpeed\nParameter = System.Single\nProperty = Name\nValue = vrSpeed\n" +
			"Property = Index\nValue = Symbol(Axis.Count)\nENDVARIABLE\n" +
			"ENDKLASSE\nENDPROJEKT";

		[Fact]
		public void ProjectTextRoundTrips()
		{
			string strFirst = Project.FromString(Text).ToStringRep();
			Project project = Project.FromString(strFirst);

			Assert.Equal(strFirst, project.ToStringRep());
			Assert.Equal(new[] { "int Axis.Count = 5", "float Axis.Speed = 2.5" },
				Array.ConvertAll(new Symbol[] { project.Symbols[0], project.Symbols[1] }, s => s.ToString()));
			TransferStructure h2c = project.TransferStructures[0];
			Assert.Equal("H2C", h2c.Name);
			Assert.Equal(new object[] { "vnAxis", "vrSpeed" },
				h2c.Variables.ConvertAll(v => v.GetValue("Name")).ToArray());
			Assert.Equal(3, h2c.Variables[0].GetValue("Value"));
			Assert.Same(project.Symbols["Axis.Count"], h2c.Variables[0].Symbols["Max"]);
			Assert.True(h2c.Variables[1].IsArray);
		}

		[Theory]
		[InlineData("int Count = 5")]
		[InlineData("word Axis.Count = 5")]
		public void BadSymbolLineIsRefused(string strLine)
		{
			Assert.Throws<FormatException>(() => Project.FromString("SYMBOLS\n" + strLine + "\nENDSYMBOLS\nENDPROJEKT"));
		}
	}
}
