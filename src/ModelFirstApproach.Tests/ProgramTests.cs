/*
 * Checks the program against a SQLite file rebuilt from a SQL script before each test. One test
 * runs the entry point, expects it to throw, then checks the console output and row count. The
 * other saves an employee through one container and reads it back through another.
 */
namespace ModelFirstApproach.Tests
{
    using System;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Xunit;
    
    public class ProgramTests
    {
        public ProgramTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a freshly built
            // database.
            File.Delete("ModelFirst.db");
            Sql(File.ReadAllText("Model1.edmx.sql"));
        }
    
        static object Sql(string text)
        {
            using (var connection = new SQLiteConnection("data source=ModelFirst.db"))
            {
                connection.Open();
                // ExecuteScalar yields the first column of the first row, so COUNT comes back as a
                // long (5L).
                return new SQLiteCommand(text, connection).ExecuteScalar();
            }
        }
    
        [Fact]
        public void MainSavesAndListsFiveEmployees()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            var main = typeof(Model1Container).Assembly.EntryPoint;
            // DoNotWrapExceptions lets the InvalidOperationException surface as itself instead of
            // inside a TargetInvocationException.
            Assert.Throws<InvalidOperationException>(() => main.Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { new string[0] }, null));
            foreach (var employee in new[] { "anna berg : tehran", "lena holm : qom", "nora lind : ahvaz", "eva strand : rasht", "ida vik : kashan" })
            {
                // For "anna berg : tehran" the pattern becomes "Employee Id : \d+\s+Employee Name
                // : anna berg\s+Employee City : tehran\s".
                Assert.Matches("Employee Id : \\d+\\s+Employee Name : " + employee.Replace(" : ", "\\s+Employee City : ") + "\\s", output.ToString());
            }
            Assert.Equal(5L, Sql("SELECT COUNT(*) FROM Employees"));
        }
    
        [Fact]
        public void ModelFirstContainerListsEmployeesSavedThroughModel1Container()
        {
            using (var model = new Model1Container())
            {
                model.Employees.Add(new Employee() { EmployeeName = "anna berg", City = "tehran" });
                model.SaveChanges();
            }
            using (var model = new ModelFirstContainer())
            {
                var employee = Assert.Single(model.Employees.ToList());
                Assert.Equal("anna berg", employee.EmployeeName);
                Assert.Equal("tehran", employee.City);
            }
        }
    }
}
