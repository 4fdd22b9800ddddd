/*
 * Checks that the ribbon button command handler sends a ribbon button's command string to the
 * active drawing and that other parameters reach no drawing.
 */
using Autodesk.TalleRex.AutocadAddin;
using Autodesk.Windows;
using Xunit;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

public class ButtonCommandHandlerTests
{
    [Fact]
    public void RibbonButtonRunsItsCommandStringInTheActiveDrawing_OtherParametersDoNothing()
    {
        var drawing = AcApp.DocumentManager.MdiActiveDocument;
        var handler = new ButtonCommandHandler();
        var button = new RibbonButton { CommandParameter = "_LINE ", CommandHandler = handler };

        Assert.True(handler.CanExecute(button));
        handler.Execute(button);
        handler.Execute("_CIRCLE ");
        handler.Execute(null);

        // Only the button's command shows, and without its trailing space, so the bare string and
        // null passed above must add nothing.
        Assert.Equal(new[] { "_LINE" }, drawing.CommandLine);
    }
}
