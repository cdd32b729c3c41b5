/*
 * Windows Forms view whose toolbar buttons only raise events, while ReloadForm is how student data
 * comes back into the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Model;

namespace MainWindow
{
    public interface IView
    {
        event Action<IEnumerable<object>> AddDataEvent;
        event Action<Student> DeleteDataEvent;
        event Action GenerateDataEvent;
        void ReloadForm(IEnumerable<Student> students);
    }

    public class StudentView : Form, IView
    {
        public event Action<IEnumerable<object>> AddDataEvent;
        public event Action<Student> DeleteDataEvent;
        public event Action GenerateDataEvent;

        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill };
        TextBox text = new TextBox { Dock = DockStyle.Top, Text = "1,Name,Speciality,Group" };
        public ToolStrip tools = new ToolStrip();

        public StudentView()
        {
            // The default text splits into four strings, "1", "Name", "Speciality" and "Group",
            // and the string array is passed as objects.
            tools.Items.Add("Add", null, (s, e) => AddDataEvent?.Invoke(text.Text.Split(',')));
            // With no current row the handler receives null; otherwise it receives the Student
            // bound to that row.
            tools.Items.Add("Delete", null, (s, e) => DeleteDataEvent?.Invoke((Student)grid.CurrentRow?.DataBoundItem));
            tools.Items.Add("Generate", null, (s, e) => GenerateDataEvent?.Invoke());
            Controls.AddRange(new Control[] { grid, text, tools });
        }

        public void ReloadForm(IEnumerable<Student> students)
        {
            // Copies into a new list so the grid gets a fresh data source rather than the model's
            // live list.
            grid.DataSource = new List<Student>(students);
        }
    }
}
