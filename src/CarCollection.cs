/*
 * Bundles a queryable car sequence with a string; both are set once in the constructor and exposed
 * read-only.
 */
using System.Linq;

namespace CAS_169708.Models
{
    public class CarCollection
    {
        public CarCollection(IQueryable<Car> cars, string jsonCars)
        {
            Cars = cars;
            JsonCars = jsonCars;
        }

        public IQueryable<Car> Cars { get; }
        public string JsonCars { get; }
    }
}
