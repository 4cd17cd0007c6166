/*
 * Prints sample list-row labels, a CMS page form's section options for a saved order, and the
 * messages from validating an empty blog form. Each model is built with an object initializer, and
 * then its computed properties or DataAnnotations results are read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AlmeTo.Models.Blogs;
using AlmeTo.Models.CMS;
using AlmeTo.Models.Faq;
using AlmeTo.Models.SliderMaster;
using Utility;

// List rows with their labels.
Console.WriteLine("List rows:");
var slider = new SliderListModel { ReferencePageKey = "home" };
Console.WriteLine($"  slider {slider.ReferencePageKey}: {slider.TypeName}, {slider.StatusName}");
var faq = new FaqListModel { Question = "How do I sign up?", FaqType = FaqType.General, Status = Status.InActive };
Console.WriteLine($"  faq \"{faq.Question}\": {faq.FaqTypeName}, {faq.StatusName}");

// A CMS page form's sections in the saved order.
var page = new CmsModel { SectionDisplayOrder = new List<string> { "3", "1" } };
// The section-order test expects a saved order of 3,1 to print options 3, 1, 2, with option 3
// labelled Review.
Console.WriteLine("Sections for saved order 3,1:");
foreach (var option in page.SectionOrderOptions)
    Console.WriteLine($"  {option.Value} {option.Text}");

// The messages of a blog form posted empty.
var blog = new BlogModel();
var results = new List<ValidationResult>();
// Passing true checks every validation attribute rather than only the Required ones, and the
// failures are added to results.
Validator.TryValidateObject(blog, new ValidationContext(blog), results, true);
Console.WriteLine("Empty blog post:");
foreach (var result in results)
    Console.WriteLine($"  {result.ErrorMessage}");
