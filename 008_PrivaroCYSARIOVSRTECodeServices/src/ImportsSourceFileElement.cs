/*
 * Represents a project's imports as a source file whose text is generated, not read from disk. It
 * produces one "Imports X\n" line for each entry of the project's Imports. That text is parsed
 * once, when children are first requested. Flush and GenerateCode deliberately do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices
{
	[Guid("50DB7488-F5EA-448f-8E14-6D96E33F97EC")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ImportsSourceFileElement : SourceFileElement
	{
		private TextManager _textManager = null;
		private bool _parsed;

		public ImportsSourceFileElement(string fileName) : base(fileName)
		{
			_parsed = false;
		}

		public override TextManager TextManager
		{
			get
			{
				// The text is built once and cached, so Imports entries changed later are not
				// reflected while this instance lives.
				if (_textManager==null)
				{
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					foreach(string import in this.ProjectElement.Imports)
					{
						builder.Append("Imports " + import + "\n");
					}
					_textManager = new TextManager(builder.ToString());
				}
				return _textManager;
			}
		}

		public override StructuralElement[] GetChildren()
		{
			if (!_parsed)
			{
				this.Parse();
				_parsed = true;
			}

			return base.GetChildren();
		}

		public override void Flush() { /* Never Flush, as imports file is generated */ }

		public override void GenerateCode() { /* Never GenerateCode, as imports file is generated */ }
	}
}
