// Stand-in for the modelling tool (can't be had here): its application object, which the IDE hands out
// as GetObject("Rose"). Its model handler gives the model server's session; its rules evaluator
// checks an element against the tool's rules for the element's kind, each rule run by the project's
// rule validator for that kind (RuleValidatorFactory), and returns one activation record per rule.
namespace Host
{
    using System.Collections.Generic;
    using Privaro.CYSARIO.VSRTE.Services.Semantic;
    using RMSLib;
    using RosePackage;

    public partial class ModelServer
    {
        IRoseApp app;
        RMSClient client;

        // The modelling tool's application object.
        public IRoseApp App => app ?? (app = StandIn.For<IRoseApp>(new ModelingTool(this)));

        // The round-trip engine's client of the session.
        public RMSClient Client => client ?? (client = Session.CreateClient("RTE", "round-trip engine", "", 0));
    }

    public class ModelingTool
    {
        public ModelingTool(ModelServer server)
        {
            ModelHandler = StandIn.For<IRoseModelHandler>(new ModelHandler(server));
            RulesEvaluator = StandIn.For<RoseRulesEvaluator>(new RulesEvaluator());
        }

        public object ModelHandler { get; }

        public RoseRulesEvaluator RulesEvaluator { get; }
    }

    public class ModelHandler
    {
        readonly ModelServer server;

        public ModelHandler(ModelServer server) { this.server = server; }

        public RMSSession ModelSession => server.Session.Object;
    }

    public class RulesEvaluator
    {
        // The rules of each element kind: the rule class index that RuleValidatorFactory takes, and
        // the rule names by subordinal.
        public static readonly Dictionary<string, KeyValuePair<long, string[]>> Rules = new Dictionary<string, KeyValuePair<long, string[]>>
        {
            ["Class"] = new KeyValuePair<long, string[]>(0, new[] { "VerifyTopLevelClass", "ValidName" }),
            ["Operation"] = new KeyValuePair<long, string[]>(1, new[] { "OperationMustHaveAReturnParameter", "ValidName" }),
        };

        public const RMSStatusSeverityType DefaultSeverity = RMSStatusSeverityType.RMS_STATUS_WARNING;

        public void EvaluateElement(RMSElement pElement, RMSClient pClient, RMSSession pSession, out RMSRuleActivationRecords ppRules)
        {
            var records = new RMSRuleActivationRecordsClass();
            var element = (ModelElement)StandIn.Impl(pElement);
            if (Rules.TryGetValue(element.Kind, out var rules))
            {
                RuleValidator validator = RuleValidatorFactory.CreateRuleValidator(rules.Key);
                for (short subordinal = 0; subordinal < rules.Value.Length; subordinal++)
                {
                    var record = StandIn.For<RMSRuleActivationRecord>(new RuleRecord(rules.Value[subordinal], (short)rules.Key, subordinal, element));
                    records.Add(record);
                    validator.Check(subordinal, (short)DefaultSeverity, null, pElement, 0, record, records);
                }
            }
            ppRules = records;
        }
    }

    // An activation record (RMSRuleActivationRecord) of one rule on one element.
    public class RuleRecord
    {
        public RuleRecord(string rule, short ordinal, short subordinal, ModelElement element)
        {
            RuleName = rule;
            RuleOrdinal = ordinal;
            RuleSubordinal = subordinal;
            IdStr = rule + "@" + element.QualifiedName;
            ReferencedElement = StandIn.For<RMSReference>(new ElementReference { TargetName = element.QualifiedName, TargetSimpleName = element.Name });
            Rule = StandIn.For<RMSRule>(new RuleItem { IdStr = rule });
        }

        public string RuleName { get; }
        public short RuleOrdinal { get; }
        public short RuleSubordinal { get; }
        public string IdStr { get; }
        public RMSReference ReferencedElement { get; }
        public RMSRule Rule { get; }
        public short ArgumentCount => 0;
        public string ClassIdStr => "";
        public int HelpId => 0;
        public string InterfaceIdStr => "";
        public string Message => "";
        public int MessageId => 0;
        public short MessageParameterCount => 0;
        public string MessageParameters => "";
        public int ResultCode => 0;
        public int Series => 0;
        public RMSStatusSeverityType Severity => RulesEvaluator.DefaultSeverity;
        public short SubRecordCount => 0;
    }

    // A reference to an element (RMSReference).
    public class ElementReference
    {
        public string TargetName { get; set; }
        public string TargetSimpleName { get; set; }
    }

    // A rule of the tool (RMSRule).
    public class RuleItem
    {
        public string IdStr { get; set; }
    }
}
