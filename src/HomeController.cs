/*
 * Serves pages over one shared car list where deleting only sets a car's isDeleted flag; About
 * shows unflagged cars, while Contact and DeleteItem send flagged cars' full-list positions as
 * JSON.
 */
using CAS_169708.Models;
using CAS_169708.Repository;
using System.Linq;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace CAS_169708.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult About()
        {
            return View(GetCars());
        }

        public ActionResult Contact()
        {
            var jsonCars = new JavaScriptSerializer().Serialize(GetDeletedCars());
            return View(new CarCollection(Repository.Repository.Instance.AsQueryable(), jsonCars));
        }

        [HttpPost]
        public ActionResult DeleteItem(int deletedCarIndex, bool isRemoveFromList = false)
        {
            Car carToDelete = null;

            // With isRemoveFromList the index counts only unflagged cars, else all cars; both
            // lists hold the shared Car objects. Example: A,B,C with B flagged, index 1 flags C,
            // returning [1,2].
            List<Car> repositoryCopy = isRemoveFromList ? GetCars().ToList() : Repository.Repository.Instance;

            // An index at or past Count flags nothing but still returns current positions.
            if (deletedCarIndex < repositoryCopy.Count)
            {
                carToDelete = repositoryCopy[deletedCarIndex];
            }

            if (carToDelete != null)
            {
                carToDelete.isDeleted = true;
            }
            var jsonCars = new JavaScriptSerializer().Serialize(GetDeletedCars());

            return Content(jsonCars);
        }

        private IQueryable<Car> GetCars()
        {
            return Repository.Repository.Instance.Where(c => !c.isDeleted).AsQueryable();
        }

        private IQueryable<int> GetDeletedCars()
        {
            // IndexOf maps each flagged car back to its full-list position.
            return Repository.Repository.Instance.Where(c => c.isDeleted).Select(c => Repository.Repository.Instance.IndexOf(c)).AsQueryable();
        }
    }
}
