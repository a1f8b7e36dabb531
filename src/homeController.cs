/*
 * Serves the Index, About and Contact pages and stores messages sent from a contact form. Each
 * page action puts a title and navigation link targets into ViewBag. Each also sets flag to false
 * when the "email" cookie is missing or empty, so views can react to whether that cookie is
 * present. saveMessage saves a new message row, then redirects to Index.
 */
using MvcApplication1.Models;
using System;
using System.Web;
using System.Web.Mvc;

namespace MvcApplication1.Controllers
{
    public class homeController : Controller
    {
        // GET: /home/

        public ActionResult Index()
        {
            // An empty string marks the current page's own link. Index's links are relative to its
            // own URL, so About becomes "home/about" here but just "about" on the Contact page.
            ViewBag.Title = "Ad's Globe a free classified Ad's Website buy and sell easily";
            ViewBag.Home = "";
            ViewBag.About = "home/about";
            ViewBag.Contact = "home/contact";
            ViewBag.SignIn = "account/signin";
            ViewBag.SignUp = "account/signup";
            ViewBag.flag = true;
            try
            {
                // The ?. and ?? operators turn a missing cookie into "", so an absent cookie and
                // an empty one both make flag false. If an exception is thrown, flag stays true.
                if ((Request.Cookies["email"]?.Value ?? "") == "")
                    ViewBag.flag = false;
            }
            catch (Exception) { }
            return View();
        }
        [HttpPost]
        public ActionResult saveMessage(Messages msg)
        {
            Database1Entities DBEntities = new Database1Entities();
            // Each field is read from Request by its form name, and every new message starts with
            // seen set to false.
            Messages m = new Messages()
            {
                Name = Request["Name"],
                Email = Request["Email"],
                Subject = Request["Subject"],
                Msg = Request["Msg"],
                seen = false
            };
            DBEntities.Messages1.Add(m);
            // SaveChanges writes the row before the redirect, so if the save throws, no redirect
            // happens.
            DBEntities.SaveChanges();
            return RedirectToAction("Index");
        }
        public ActionResult About()
        {
            ViewBag.Home = "/";
            ViewBag.About = "";
            ViewBag.Contact = "contact";
            ViewBag.SignIn = "/account/signin";
            ViewBag.SignUp = "/account/signup";
            ViewBag.Title = "About Ad's Globe";
            ViewBag.flag = true;
            try
            {
                if ((Request.Cookies["email"]?.Value ?? "") == "")
                    ViewBag.flag = false;
            }
            catch (Exception) { }
            return View();
        }

        public ActionResult Contact()
        {

            ViewBag.Home = "/";
            ViewBag.About = "about";
            ViewBag.Contact = "";
            ViewBag.SignIn = "/account/signin";
            ViewBag.SignUp = "/account/signup";
            ViewBag.Title = "Contact Ad's Globe";
            ViewBag.flag = true;
            try
            {
                if ((Request.Cookies["email"]?.Value ?? "") == "")
                    ViewBag.flag = false;
            }
            catch (Exception) { }
            return View();
        }


    }
}
