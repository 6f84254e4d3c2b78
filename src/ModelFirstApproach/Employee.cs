/*
 * Entity holding one employee's Id, name and city.
 */
namespace ModelFirstApproach
{
    public partial class Employee
    {
        public int Id { get; set; }
        public string EmployeeName { get; set; }
        public string City { get; set; }
    }
}
