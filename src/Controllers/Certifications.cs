/*
 * Holds one certification row for the grid; every date is kept as plain text, so any parsing or
 * formatting happens where the strings are produced or shown.
 */
using System;
namespace AjaxBindProject.Controllers{
public class Certifications
    {
        public int ID { get; set; }
        public string Type { get; set; }
        public string CertificationExpirationDate { get; set; }
        public string CertificationConfirmationNumber { get; set; }
        public string CertificationComments { get; set; }
        public string BookletMailedDate { get; set; }
        public string CallDate { get; set; }
        public string CertificationMailDate { get; set; }
        /// <summary>
        /// The controller sets this either to a comment label or to a label specific to the
        /// certification type.
        /// </summary>
        public string DetailsType { get; set; }
    }
}
