/*
 * Configures a Ninject kernel that maps each RevitCommon interface listed here to its Revit-side
 * implementation. Code written against the interfaces can then get Revit-backed objects by asking
 * the kernel for an interface.
 */
using Ninject;

namespace BrineRen.Revit
{
    public class RevitKernel : StandardKernel
    {
        public RevitKernel() : base()
        {
            // Ninject bindings default to transient scope, so each request builds a new instance
            // of the bound class. Each interface is bound only once here, since a second binding
            // would give Ninject two candidates.
            Bind<RevitCommon.ICopyPasteOptions>().To<CopyPasteOptionsWrapper>();
            Bind<RevitCommon.IDuplicateTypeNamesHandler>().To<DuplicateTypeNamesHandlerWrapper>();
            Bind<RevitCommon.IViewScheduleFactory>().To<ViewScheduleFactory>();
            Bind<RevitCommon.ITypeProvider>().To<TypeProvider>();
            Bind<RevitCommon.IUIApplication>().To<UIApplicationWrapper>();
            Bind<RevitCommon.IFilteredElementCollectorFactory>().To<FilteredElementCollectorFactory>();
            Bind<RevitCommon.ITransactionFactory>().To<TransactionFactory>();
            Bind<RevitCommon.IFailuresPreprocessorFactory>().To<FailuresPreprocessorFactory>();
            // This is the one binding here whose class name does not follow its interface name.
            Bind<RevitCommon.IElementFilterFactory>().To<ElementCategoryFilterFactory>();
            Bind<RevitCommon.IWrapperFactory>().To<WrapperFactory>();
            Bind<RevitCommon.IFamilyLoadOptionsFactory>().To<FamilyLoadOptionsFactory>();
            Bind<RevitCommon.IExternalEventFactory>().To<ExternalEventFactory>();
            Bind<RevitCommon.IDockablePaneFactory>().To<DockablePaneFactory>();
            Bind<RevitCommon.ISchemaBuilderFactory>().To<SchemaBuilderFactory>();
            Bind<RevitCommon.IEntityFactory>().To<EntityFactory>();
            Bind<RevitCommon.IRevitFactory>().To<RevitFactory>();
        }
    }
}
