/*
 * Connects a view and a student model through events: model changes reload the view, and the
 * view's add, delete and generate requests reach the model.
 */
using System.Collections.Generic;
using MainWindow;
using Model;

namespace Presenter
{
    public class StudentPresenter
    {
        IModel<Student> model;

        public StudentPresenter(IView view, IModel<Student> model)
        {
            this.model = model;
            //View subscription for data changed
            model.DataChanged += view.ReloadForm;
            
            //Model subscription for data event
            view.AddDataEvent += OnAddData;
            view.DeleteDataEvent += model.Delete;
            view.GenerateDataEvent += model.generateStudents;

        }

        void OnAddData(IEnumerable<object> data)
        {
            var list = new List<object>(data);
            Student student = new Student();
            // Expects at least four values in the order id, name, speciality, group; int.Parse
            // throws if the first is not an integer.
            student.Id = int.Parse(list[0].ToString());
            student.Name = list[1].ToString();
            student.Speciality = list[2].ToString();
            student.Group = list[3].ToString();
            model.Insert(student);
        }
    }
}
