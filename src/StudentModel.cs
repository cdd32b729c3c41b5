/*
 * Keeps students in an in-memory list and raises DataChanged after every insert or delete, passing
 * the model's own list rather than a copy.
 */
using System;
using System.Collections.Generic;

namespace Model
{
    public interface IModel<T>
    {
        event Action<IEnumerable<T>> DataChanged;
        void Insert(T item);
        void Delete(T item);
        void generateStudents();
    }

    public class Student
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Speciality { get; set; }
        public string Group { get; set; }
    }

    public class StudentModel : IModel<Student>
    {
        List<Student> students = new List<Student>();

        public event Action<IEnumerable<Student>> DataChanged;

        public void Insert(Student item)
        {
            students.Add(item);
            DataChanged?.Invoke(students);
        }

        public void Delete(Student item)
        {
            // The event fires even when the item was not in the list.
            students.Remove(item);
            DataChanged?.Invoke(students);
        }

        public void generateStudents()
        {
            for (int i = 0; i < 5; i++)
            {
                // Ids come from the current count, so an empty list gets ids 1 to 5, but after a
                // delete a new id can repeat an existing one.
                int id = students.Count + 1;
                Insert(new Student { Id = id, Name = "Student " + id, Speciality = "Speciality " + id, Group = "Group " + id });
            }
        }
    }
}
