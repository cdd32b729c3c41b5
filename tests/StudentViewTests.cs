/*
 * Wires a view to a model through a presenter, clicks Add, Generate and Delete, and expects five
 * grid rows.
 */
using MainWindow;
using Model;
using Presenter;
using Xunit;

public class StudentViewTests
{
    [Fact]
    public void AddGenerateDeleteShowInGrid()
    {
        var view = new StudentView();
        new StudentPresenter(view, new StudentModel());
        // Items keep the constructor's order: 0 is Add, 1 is Delete, 2 is Generate.
        view.tools.Items[0].PerformClick();
        view.tools.Items[2].PerformClick();
        view.tools.Items[1].PerformClick();
        Assert.Equal(5, view.grid.Rows.Count);
    }
}
