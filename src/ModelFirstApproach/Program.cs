/*
 * Console program that adds five employee records through a Model1Container context and saves them
 * in one call. It then reads the whole employee table back and prints each row's id, name and
 * city. The save and the read share one context instance, which is disposed when Main ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ModelFirstApproach
{
    class Program
    {
        static void Main(string[] args)
        {
            using (var model = new Model1Container())
            {
                var employees = new List<Employee>
                {
                    new Employee()
                    {
                        EmployeeName = "anna berg",
                        City = "tehran",
                    },
                     new Employee()
                    {
                        EmployeeName = "lena holm",
                        City = "qom",
                    },
                      new Employee()
                    {
                        EmployeeName = "nora lind",
                        City = "ahvaz",
                    },
                       new Employee()
                    {
                        EmployeeName = "eva strand",
                        City = "rasht",
                    },
                        new Employee()
                    {
                        EmployeeName = "ida vik",
                        City = "kashan",
                    },
                };

                // AddRange only queues the inserts in the change tracker; nothing reaches the
                // database until SaveChanges below.
                model.Employees.AddRange(employees);
                model.SaveChanges();

                // Reads every stored employee, not just these five, so each run also lists the
                // rows added by earlier runs.
                var empList = model.Employees.ToList();

                Console.WriteLine("www.sample-site.example");
                Console.WriteLine();
                foreach (var emp in empList)
                {
                    Console.WriteLine("Employee : [" + emp.Id + "]");
                    Console.WriteLine("Employee Id : " + emp.Id);
                    Console.WriteLine("Employee Name : " + emp.EmployeeName);
                    Console.WriteLine("Employee City : " + emp.City);
                    Console.WriteLine();
                }

                Console.WriteLine("Finish!");
                // Holds the console window open until a key is pressed.
                Console.ReadKey();
            }
        }
    }
}
