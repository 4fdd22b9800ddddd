using Prism.Mvvm;

namespace BrineRen.ValviNor.UI.ViewModels
{
  /// <summary>
  /// View model of the product-line picker on the home page.
  /// </summary>
  public class ProductLinesViewModel : BindableBase
  {
  }
}
