/*
 * Ninject kernel that maps each RevitCommon interface to its Revit-backed implementation. Code
 * written against the interfaces gets these classes when it resolves them from this kernel.
 */
using Ninject;

namespace BrineRen.Revit
{
    public class RevitKernel : StandardKernel
    {
        public RevitKernel() : base() 
        {
            // Under Ninject's default transient scope, each resolution builds a new instance.
            // IRevitFactory resolves to RevitFactory, which the factory classes in this assembly
            // also construct directly.
            Bind<BrineRen.RevitCommon.ICopyPasteOptions>().To<CopyPasteOptionsWrapper>();
            Bind<BrineRen.RevitCommon.IViewScheduleFactory>().To<ViewScheduleFactory>();
            Bind<BrineRen.RevitCommon.ITypeProvider>().To<TypeProvider>();
            Bind<BrineRen.RevitCommon.IUIApplication>().To<UIApplicationWrapper>();
            Bind<BrineRen.RevitCommon.IFilteredElementCollectorFactory>().To<FilteredElementCollectorFactory>();
            Bind<BrineRen.RevitCommon.ITransactionFactory>().To<TransactionFactory>();
            Bind<BrineRen.RevitCommon.IFailuresPreprocessorFactory>().To<FailuresPreprocessorFactory>();
            Bind<BrineRen.RevitCommon.IElementFilterFactory>().To<ElementCategoryFilterFactory>();
            Bind<BrineRen.RevitCommon.IWrapperFactory>().To<WrapperFactory>();
            Bind<BrineRen.RevitCommon.IFamilyLoadOptionsFactory>().To<FamilyLoadOptionsFactory>();
            Bind<BrineRen.RevitCommon.IExternalEventFactory>().To<ExternalEventFactory>();
            Bind<BrineRen.RevitCommon.IDockablePaneFactory>().To<DockablePaneFactory>();
            Bind<BrineRen.RevitCommon.ISchemaBuilderFactory>().To<SchemaBuilderFactory>();
            Bind<BrineRen.RevitCommon.IEntityFactory>().To<EntityFactory>();
            Bind<BrineRen.RevitCommon.IRevitFactory>().To<RevitFactory>();
        }
    }
}
