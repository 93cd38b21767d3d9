/*
 * Runs the model assistant's jobs through the host and checks the text it prints. Jobs that may
 * save the model work on a temporary copy of the shapes example made by Copy, so the shared file
 * stays unchanged. Read-only jobs open the example itself. The later tests call
 * InterfaceUtilities, ModelUtilities and AbstractClassUtilities directly on a model opened by an
 * unstarted host. Each of those tests builds its own Opened, so no model state carries over from
 * one test to the next.
 */
namespace Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;
    using RMSLib;
    using UML70INTERFACELib;
    using Xunit;

    // The model assistant's (006) jobs through the host: implementing an interface and overriding an
    // abstract class (VB implement), a name collision's warning, the type chooser; then the rules of
    // InterfaceUtilities and ModelUtilities that they rest on.
    public class ModelAssistantTests
    {
        /// <summary>
        /// The path is taken from the test assembly's folder, four levels up, so it depends on
        /// where the build puts its output; GetFullPath turns the ".." steps into an absolute path.
        /// </summary>
        static readonly string Shapes = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ModelAssistantTests).Assembly.Location), "../../../../examples/shapes.model"));

        // A copy of the shapes model, which a job may save over.
        static string Copy()
        {
            // A fresh Guid in "N" format (32 hex digits, no hyphens) gives each copy its own name,
            // so tests that run at once never share a file; the copies are left in the temp
            // folder.
            string file = Path.Combine(Path.GetTempPath(), "shapes-" + Guid.NewGuid().ToString("N") + ".model");
            // Without the overwrite flag File.Copy throws if the target exists, which the unique
            // name rules out.
            File.Copy(Shapes, file);
            return file;
        }

        [Fact]
        public void VBImplementCopiesTheCheckedMembersIntoTheClassAndOverridesTheAbstractOnes()
        {
            string model = Copy();
            // Each "--check" names a node of the dialog's tree by its path: class, folder, then
            // interface or abstract class. Here whole types are checked, and the assertions below
            // expect members from both IShape and Shape.
            string output = ServicesTests.Run(out int exitCode, "--model", model, "model-command", "vbimplement", "Geometry::Circle",
                "--check", "Circle/Interfaces/IShape", "--check", "Circle/Abstract Classes/Shape");
            Assert.Equal(0, exitCode);
            // The host prints the whole saved model, so the text is cut from Circle's header to
            // Square's; a member of another class then can't satisfy an assertion. This relies on
            // Square being printed after Circle.
            string circle = output.Substring(output.IndexOf("    Class Circle"));
            circle = circle.Substring(0, circle.IndexOf("    Class Square"));
            // The implementation of IShape.Move is private and named after the interface and the
            // member joined by "_". It copies each parameter with its kind and type and realizes
            // the interface's operation.
            Assert.Contains("      Operation IShape_Move\n        .Visibility = Private\n        Parameter dx\n          .Kind = In\n          .TypeExpression = Integer\n"
                + "        Parameter dy\n          .Kind = In\n          .TypeExpression = Integer\n      Realization \n        .To = Geometry::IShape::Move\n"
                + "        .Consumer = Geometry::Circle::IShape_Move\n", circle);
            Assert.Contains("      Attribute IShape_Name\n        .TypeExpression = String\n", circle);
            // The "#1" and "#3" suffixes, as the host prints them, tell apart elements of Circle
            // that share the name IShape_Name; both the dependency and the realization start from
            // #1.
            Assert.Contains("      Dependency \n        .To = Geometry::Circle::IShape_Name#3\n        .Consumer = Geometry::Circle::IShape_Name#1\n", circle);
            Assert.Contains("      Realization \n        .To = Geometry::IShape::Name\n        .Consumer = Geometry::Circle::IShape_Name#1\n", circle);
            // The event association is copied under its implementation's name, with its mapping, and realizes the interface's end.
            Assert.Contains("      Association \n        .To = Geometry::ShapeHandler\n        .Stereotype = event\n        .End1Stereotype = event\n        .End1IsNavigable = true\n"
                + "        .End1Name = IShape_Moved\n        [.Net] LanguageAttributes = <NonSerialized()>\n        Realization \n          .To = Geometry::IShape::::End1\n", circle);
            // With no "message:" line, the job raised no warning for this selection.
            Assert.DoesNotContain("message:", output);
            // Shape's abstract Area is overridden by a public Area whose .NET modifiers hold
            // "override".
            Assert.Contains("      Operation Area\n        .Visibility = Public\n        [.Net] LanguageModifiers = override \n", circle);
            // The file on disk, with CR removed, must equal the printed model from its "Model
            // Shapes" line on, so what was printed is what was saved.
            Assert.Equal(output.Substring(output.IndexOf("Model Shapes")), File.ReadAllText(model).Replace("\r", ""));
        }

        [Fact]
        public void AMemberOfAnotherKindWithTheImplementationsNameIsRefusedAndTheModelKept()
        {
            string model = Copy();
            // Square already has a member named IShape_Move that is not an operation, so
            // implementing IShape.Move under that name collides with it.
            string output = ServicesTests.Run(out int exitCode, "--model", model, "model-command", "vbimplement", "Geometry::Square", "--check", "Square/Interfaces/IShape/Move");
            Assert.Equal(1, exitCode);
            // The warning keeps the dialog open and the run then cancels it, which gives exit code
            // 1.
            Assert.Contains("message: IShape_Move has the name of IShape.Move but is another kind of member. Rename one of them.\nthe dialog stays open: cancel\n", output);
            // The copy must still match the example byte for byte, because a refused job saves
            // nothing.
            Assert.Equal(File.ReadAllText(Shapes), File.ReadAllText(model));
        }

        [Fact]
        public void TheTypeChooserOffersBasicTypesAndTheModelsClassifiersAndGivesTheChosenOne()
        {
            // The pick path runs from the tree's root "Types from Models" through model and
            // package to the type.
            string output = ServicesTests.Run(out int exitCode, "--model", Shapes, "choose-type", "Geometry::Circle", "--pick", "Types from Models/Shapes/Geometry/IShape");
            Assert.Equal(0, exitCode);
            Assert.Contains("Basic Types\n  Boolean\n  Byte\n", output);
            // Classifiers are listed in model order. The chosen type is given twice: as a .NET
            // name with "." and as a model name with "::".
            Assert.Contains("Types from Models\n  Shapes\n    Geometry\n      IShape\n      Shape\n      Circle\n      Square\n      ShapeHandler\ntype: Geometry.IShape\nelement: Geometry::IShape\n", output);
        }

        [Fact]
        public void CancelInTheTypeChooserGivesNoType()
        {
            // "--cancel" after a pick still ends with exit code 1 and no type.
            string output = ServicesTests.Run(out int exitCode, "--model", Shapes, "choose-type", "Geometry::Circle", "--pick", "Basic Types/Integer", "--cancel");
            Assert.Equal(1, exitCode);
            Assert.EndsWith("cancelled\n", output);
        }

        // The shapes model opened by a host that is not started, with utilities on its engine.
        class Opened
        {
            /// <summary>
            /// The host is never started; only its model server session and its engine, Rte, are
            /// used.
            /// </summary>
            public readonly global::Host.Host Host = new global::Host.Host();
            public readonly global::Host.Model Model;
            public readonly InterfaceUtilities Interfaces = new InterfaceUtilities();
            public readonly ModelUtilities Models = new ModelUtilities();

            public Opened()
            {
                // The model is opened in the host's session before either utility is initialized
                // on the engine.
                Model = Host.ModelServer.Session.Open(Shapes);
                Interfaces.Initialize(Host.Rte);
                Models.Initialize(Host.Rte);
            }

            /// <summary>
            /// Looks up an element by its "::" path without the model's name. The detour through
            /// object lets the cast compile for any T; a wrong T fails at run time with
            /// InvalidCastException.
            /// </summary>
            public T Element<T>(string name) => (T)(object)Model.Find(name).Object;

            /// <summary>
            /// Names keep the collection's order, so tests can compare them with an array.
            /// </summary>
            public static string[] Names(RMSElements elements) => elements.Cast<RMSElement>().Select(e => e.Name).ToArray();
        }

        [Fact]
        public void MembersCollideByNameKindStereotypeAndParameterTypes()
        {
            var m = new Opened();
            RMSElement draw = m.Element<RMSElement>("Geometry::IShape::Draw"), move = m.Element<RMSElement>("Geometry::IShape::Move");
            RMSElement squareDraw = m.Element<RMSElement>("Geometry::Square::IShape_Draw");
            // Draw given the name IShape_Draw matches Square's IShape_Draw in name, kind,
            // stereotype and parameter types, so it collides.
            Assert.True(m.Interfaces.DoMembersCollideWithNameChange(draw, "IShape_Draw", squareDraw));
            // Under its own name, Draw does not collide with IShape_Draw.
            Assert.False(m.Interfaces.DoMemberNamesCollide(draw, squareDraw));
            // Another parameter list, or another stereotype, does not collide.
            Assert.False(m.Interfaces.DoMembersCollideWithNameChange(move, "IShape_Draw", squareDraw));
            // get_Name and set_Name differ in more than name, so they don't collide.
            Assert.False(m.Interfaces.DoMemberNamesCollide(m.Element<RMSElement>("Geometry::IShape::get_Name"), m.Element<RMSElement>("Geometry::IShape::set_Name")));
            // Members of different kinds never collide here, whatever their names.
            Assert.False(m.Interfaces.DoMembersCollideWithNameChange(move, "IShape_Move", m.Element<RMSElement>("Geometry::Square::IShape_Move")));
        }

        [Fact]
        public void AnInterfacesMembersAreItsOperationsAndPropertiesWithoutAccessorsAndTheirImplementationsAreFoundByRealization()
        {
            var m = new Opened();
            var shape = m.Element<IUMLInterface>("Geometry::IShape");
            // The last is the unnamed event association.
            Assert.Equal(new[] { "Name", "Draw", "Move", "" }, Opened.Names(m.Interfaces.GetInterfaceMembers(shape)));
            Assert.Equal(new[] { "get_Name", "set_Name" }, Opened.Names(m.Interfaces.GetAttributeAccessors(m.Element<IUMLAttribute>("Geometry::IShape::Name"))));
            Assert.Equal(new[] { "IShape" }, Opened.Names(m.Interfaces.GetInterfacesImplementedInClass(m.Element<IUMLClass>("Geometry::Square"))));

            var square = m.Element<IUMLClass>("Geometry::Square");
            RMSElement draw = m.Element<RMSElement>("Geometry::IShape::Draw");
            // Square has no implementation of Draw yet, so the lookup gives null.
            Assert.Null(m.Interfaces.GetMemberImplementionInClass(square, draw));
            m.Interfaces.AddImplementationInClass(square, draw, "IShape_Draw", false);
            Assert.Equal("IShape_Draw", m.Interfaces.GetMemberImplementionInClass(square, draw).Name);
            // The existing member of that signature implements it: no second one is made.
            Assert.Single(Opened.Names(square.GetOperations()));
            Assert.Equal(new[] { "Draw" }, Opened.Names(m.Interfaces.GetMembersRealizedByImplementation(m.Element<RMSElement>("Geometry::Square::IShape_Draw"))));

            // So does an event association whose end has the implementation's name: it realizes the interface's end.
            RMSElement moved = shape.GetAssociations().Item(1);
            m.Interfaces.AddImplementationInClass(square, moved, "IShape_Moved", false);
            Assert.Single(Opened.Names(square.GetAssociations()));
            // The class's only association is the one the lookup returns as the implementation of
            // the interface's event end.
            Assert.Equal(square.GetAssociations().Item(1), m.Interfaces.GetMemberImplementionInClass(square, moved));
        }

        [Fact]
        public void AnAbstractClassesEventAssociationIsOverriddenByTheClassesOwnAndTheAbstractOneIsKept()
        {
            var m = new Opened();
            var abstractClasses = new AbstractClassUtilities();
            abstractClasses.Initialize(m.Host.Rte);
            var circle = m.Element<IUMLClass>("Geometry::Circle");
            // Shape's first association is the event that Circle is to override.
            RMSElement resized = m.Element<IUMLClass>("Geometry::Shape").GetAssociations().Item(1);
            Assert.Null(abstractClasses.GetMemberImplementionInClass(circle, resized));
            // The last argument is true here, unlike the false used with InterfaceUtilities above.
            abstractClasses.AddImplementationInClass(circle, resized, "Resized", true);
            var own = (IUMLAssociation)abstractClasses.GetMemberImplementionInClass(circle, resized);
            Assert.Equal("Resized", own.End1Name);
            // The new association gets "override Overridable", while the abstract one keeps only
            // "Overridable", so overriding leaves the original as it was.
            Assert.Equal("override Overridable", m.Host.Rte.Profile.Mapping.get_Modifiers(own));
            Assert.Equal("Overridable", m.Host.Rte.Profile.Mapping.get_Modifiers(resized));
            // A property is made beside a plain attribute of another name, which keeps its modifiers.
            abstractClasses.AddImplementationInClass(circle, m.Element<RMSElement>("Geometry::IShape::Name"), true);
            Assert.Equal(new[] { "radius", "Name" }, Opened.Names(circle.GetAttributes()));
            // radius keeps its empty modifiers, so adding the property did not touch it.
            Assert.Equal("", m.Host.Rte.Profile.Mapping.get_Modifiers(m.Element<RMSElement>("Geometry::Circle::radius")));
            // An interface that the class doesn't realize yet gets its realization.
            var shape = m.Element<IUMLClass>("Geometry::Shape");
            // Passing the interface itself adds Shape's realization of IShape; Item(1) below is
            // that first realization.
            abstractClasses.AddImplementationInClass(shape, m.Element<RMSElement>("Geometry::IShape"), true);
            Assert.Equal("IShape", ((IUMLRealization)shape.GetRealizations().Item(1)).Supplier.Name);
        }

        [Fact]
        public void NonimplementingMembersLeaveOutRealizingOperationsAndPlainAttributes()
        {
            var m = new Opened();
            var circle = m.Element<IUMLClass>("Geometry::Circle");
            // A lambda, so each call reads the class again after the changes.
            var members = (Func<string[]>)(() => Opened.Names(m.Models.GetNonimplementingClassMembers(circle)));
            Assert.Empty(members());
            // The property is given the name Label, not the interface member's own name, Name.
            m.Interfaces.AddImplementationInClass(circle, m.Element<RMSElement>("Geometry::IShape::Name"), "Label", true);
            // The property is a member; its accessors realize the interface's, so they are not.
            Assert.Equal(new[] { "Label" }, members());
            // Both accessors are named Label too, which is why the two operations show the same
            // name.
            Assert.Equal(new[] { "Label", "Label" }, Opened.Names(circle.GetOperations()));
        }

        [Fact]
        public void NamesResolveFromTheModelRootAndARenameOrARelationshipRemovalIsOneUndoInterval()
        {
            var m = new Opened();
            // The path starts at the model's name, and the kind acts as a filter: the same path
            // asked for as an interface resolves to nothing.
            Assert.Equal(new[] { "Circle" }, Opened.Names(m.Models.ResolveName(m.Host.ModelServer.Session.Models, "Shapes::Geometry::Circle", (UMLLanguageElementKind)RTE.MappingConstants.umlClass)));
            Assert.Empty(Opened.Names(m.Models.ResolveName(m.Host.ModelServer.Session.Models, "Shapes::Geometry::Circle", (UMLLanguageElementKind)RTE.MappingConstants.umlInterface)));

            var circle = m.Element<IUMLNamedModelElement>("Geometry::Circle");
            m.Models.SetRMSName((RMSElement)circle, "Round");
            Assert.Equal("Round", m.Models.GetRMSName((RMSElement)circle));
            // Removes the generalization from Circle to Shape, leaving only the IShape
            // realization.
            m.Models.RemoveRelationship(m.Element<RMSElement>("Geometry::Shape"), circle);
            Assert.Equal(new[] { "IShape" }, Opened.Names(circle.GetRelationships()));
            // The rename and the removal each opened one undo interval, so the session holds 2.
            Assert.Equal(2, m.Host.ModelServer.Session.Undoable.Count);
        }
    }
}
