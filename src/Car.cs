/*
 * Holds a car's name and an isDeleted flag.
 */
namespace CAS_169708.Models
{
    public class Car
    {
        public string Name { get; set; }
        public bool isDeleted { get; set; }
    }
}
