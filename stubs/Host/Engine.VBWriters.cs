// Stand-in for the VB parser's registration (the VB parser, 007, is not in the build yet): the engine
// registers a parser per language with the code services, and the code services reach the VB
// writers' factory (005 VBLanguageFactory) through the parser's Factory, as they will through the VB
// parser. The stand-in reads only a file that holds no code, into an empty comp unit as the VB parser
// does, and refuses any other file. When 007 compiles, `new VBParser()` takes its place here.
namespace Host
{
    using Privaro.CYSARIO.VSRTE.CodeServices;
    using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;
    using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;
    using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers;

    public partial class Host
    {
        [Start(11)]
        static void RegisterVBParser(Host host)
        {
            host.CodeServices.RegisterParser(new VBParserStandIn());
        }
    }

    public class VBParserStandIn : ILanguageParser
    {
        public string Name => "Visual Basic .NET parser (stand-in: files with no code only)";

        public Language Language => Language.VisualBasic;

        public bool IsSupportedFileExtension(string fileName) => fileName.EndsWith(".vb");

        public ILanguageFactory Factory { get; } = new VBLanguageFactory();

        public ParseResult Parse(SourceFileElement sourceFile)
        {
            if (sourceFile.FileText.Image.Trim().Length > 0)
                return new ParseResult(ParseStatus.FailedInParse, "the VB parser (007) is not in the build yet: only a file with no code can be read");
            sourceFile.AddChild(new LangCompUnit(new CompUnitWriter(sourceFile.FileText)));
            return new ParseResult(ParseStatus.Success);
        }
    }
}
