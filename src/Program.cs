/*
 * Joins a new view and model through a presenter, then runs the view as the main form.
 */
using MainWindow;
using Model;
namespace Presenter
{
    public class Program
    {
        static void Main(string[] args)
        {
            StudentView view = new StudentView();
            StudentPresenter presenter = new StudentPresenter(view, new StudentModel());
            System.Windows.Forms.Application.Run(view);
        }
    }
}
