/*
 * Serves the home page and an Ajax endpoint for a grid, which builds four fixed certification rows
 * in memory and returns them wrapped in a GridModel. Index only places a message in ViewData
 * before rendering its view. Nothing is read from a store, so every call returns the same rows.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Telerik.Web.Mvc;
namespace AjaxBindProject.Controllers{
[HandleError]
public class HomeController : Controller
{
public ActionResult Index()
{
ViewData["Message"] = "Welcome to ASP.NET MVC!";
return View();
}
#region Ajax Binding
/// <summary>
/// The attribute comes from the Telerik MVC library and marks this action as one the grid calls to
/// fetch its data.
/// </summary>
[GridAction]
public ActionResult _GridAjaxBinding()
{
List<Certifications> certifications = new List<Certifications>();
Certifications certification=new Certifications();
certification.ID=1;
certification.Type="Type One";
certification.CertificationConfirmationNumber="SS1232416";
certification.CertificationExpirationDate="11/15/2011";
certification.CertificationMailDate="11/15/2010";
certification.CallDate="11/15/2010";
certification.BookletMailedDate="11/15/2010";
certification.DetailsType="Comment";
certification.CertificationComments="Type 1 details(...)";
certifications.Add(certification);


// A new instance is needed before each row, because the list holds references; reassigning fields
// on the previous object would overwrite the row already added.
certification=new Certifications();
certification.ID=2;
certification.Type="Type Two";
certification.CertificationConfirmationNumber="RT45678";
certification.CertificationExpirationDate="11/15/2011";
// Rows two to four set the mail, call and booklet dates to empty strings, not null.
certification.CertificationMailDate="";
certification.CallDate="";
certification.BookletMailedDate="";
certification.DetailsType="Comment";
certification.CertificationComments="Type 2 details(...)";
certifications.Add(certification);


certification=new Certifications();
certification.ID=3;
certification.Type="Type Three";
certification.CertificationConfirmationNumber="FH45481";
certification.CertificationExpirationDate="11/15/2011";
certification.CertificationMailDate="";
certification.CallDate="";
certification.BookletMailedDate="";
certification.DetailsType="Type 3 Certification";
certification.CertificationComments="Type 3 details(...)";
certifications.Add(certification);

certification=new Certifications();
certification.ID=4;
certification.Type="Type Four";
certification.CertificationConfirmationNumber="RL4561";
certification.CertificationExpirationDate="11/15/2011";
certification.CertificationMailDate="";
certification.CallDate="";
certification.BookletMailedDate="";
certification.DetailsType="Type 4 Certification";
certification.CertificationComments="Type 4 details(...)";
certifications.Add(certification);

// The whole list is wrapped as is; no paging, sorting or filtering is applied here.
return View(new GridModel(certifications));
}
#endregion
}
}
