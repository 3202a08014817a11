/*
 * Provides one static, process-wide car list seeded with three entries.
 */
using CAS_169708.Models;
using System.Collections.Generic;

namespace CAS_169708.Repository
{
    public static class Repository
    {
        /// <summary>
        /// Readonly fixes only the reference; entries can still be added or removed, and isDeleted
        /// starts false.
        /// </summary>
        public static readonly List<Car> Instance = new List<Car>
        {
            new Car { Name = "Audi" },
            new Car { Name = "BMW" },
            new Car { Name = "Volvo" }
        };
    }
}
