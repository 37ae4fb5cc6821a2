/*
 * Saves an inspection template with one question in a first step and an inspection in a second
 * step, then reads both back in one context. The inspection refers to rows from the first step
 * only by ID: category, location, question and service type. That is why the template must be
 * saved first, so those IDs are set before they are copied. Separate Load calls put questions and
 * answers with their links into the read context before the inspection query. The assertions then
 * reach those links through the inspection without the inspection query including them.
 */
using System.Linq;
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Defects;
using FenvoRix.OnSite.Domain.Inspections;
using FenvoRix.OnSite.Domain.Users;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class InspectionTests
    {
        [Fact]
        public void TemplateAndInspectionSaveAndLoadWithQuestionsLocationsAnswersAndDefects()
        {
            var database = new TestDatabase();
            var category = new DefectCategory { Name = "Handover" };
            var laundry = new Location { Name = "Laundry" };
            var tiling = new ServiceType { Description = "Tiling" };
            var question = new InspectionQuestion { Name = "Grout sealed?", RequiresPhoto = true };
            question.Locations.Add(new InspectionQuestionLocation { Location = laundry });
            question.InspectionQuestionServiceType.Add(new InspectionQuestionServiceType { ServiceType = tiling });
            question.QuestionDocumentReferences.Add(new InspectionQuestionDocumentReference { Document = Graphs.NewDocument("grout.pdf") });
            var template = new InspectionTemplate { Name = "Wet areas", DefectCategory = category, DefaultResponse = 1, Active = true };
            template.InspectionTemplateQuestions.Add(new InspectionTemplateQuestion { InspectionQuestion = question, Sequence = 2 });
            // After this save the category, question, location and service type carry the IDs that
            // the inspection graph below copies as plain key values.
            database.Save(template);

            var inspection = new Inspection
            {
                Name = "Wet areas", Job = Graphs.NewJob(), DefectCategoryID = category.DefectCategoryID, UserID = 1,
                AnswerCountDenormalised = 1, RespondedAnswerCountDenormalised = 1, CreatedBy = "inspector",
                Complete = true, CompletedByUser = new User { LogonName = "inspector" }, CompletedSignOffName = "Ana"
            };
            // Location, question and service type are linked below by ID only, not by object, so
            // no second copy of those rows is inserted with the inspection.
            var inspectionLocation = new InspectionLocation { LocationID = laundry.LocationID };
            var answer = new InspectionAnswer { InspectionQuestionID = question.InspectionQuestionID, Response = 2, Detail = "Unsealed" };
            answer.AnswerDocumentReferences.Add(new InspectionAnswerDocumentReference { Document = Graphs.NewDocument("photo.jpg") });
            answer.InspectionAnswerDefectCreationExcludedServiceTypes.Add(new InspectionAnswerDefectCreationExcludedServiceTypes { ServiceTypeID = tiling.ServiceTypeID });
            inspectionLocation.InspectionAnswers.Add(answer);
            inspection.InspectionLocations.Add(inspectionLocation);
            var defect = new InspectionDefect { Description = "Seal grout", ServiceTypeID = tiling.ServiceTypeID };
            defect.DocumentReferences.Add(new InspectionDefectDocumentReference { Document = Graphs.NewDocument("defect.jpg") });
            defect.LocationReferences.Add(new InspectionDefectLocationReference { LocationID = laundry.LocationID });
            inspection.InspectionDefects.Add(defect);
            database.Save(inspection);

            using var context = database.NewContext();
            var loadedTemplate = context.Set<InspectionTemplate>()
                .Include(t => t.DefectCategory).Include(t => t.InspectionTemplateQuestions).ThenInclude(q => q.InspectionQuestion).Single();
            // Load only fills the context: the question's locations, service types and documents
            // become reachable through the template question, and the same tracked question later
            // answers the answer's InspectionQuestion navigation.
            context.Set<InspectionQuestion>().Include(q => q.Locations).ThenInclude(l => l.Location)
                .Include(q => q.InspectionQuestionServiceType).ThenInclude(s => s.ServiceType)
                .Include(q => q.QuestionDocumentReferences).ThenInclude(d => d.Document).Load();
            // Brings in each answer's document references and excluded service types, so the
            // answer reached through the inspection below already has them.
            context.Set<InspectionAnswer>().Include(a => a.AnswerDocumentReferences).ThenInclude(d => d.Document)
                .Include(a => a.InspectionAnswerDefectCreationExcludedServiceTypes).ThenInclude(e => e.ServiceType).Load();
            // This query includes answers but not their question or location; those navigations
            // get connected from entities the earlier queries already put in this context.
            var loaded = context.Set<Inspection>()
                .Include(i => i.DefectCategory).Include(i => i.CompletedByUser)
                .Include(i => i.InspectionLocations).ThenInclude(l => l.InspectionAnswers)
                .Include(i => i.InspectionDefects).ThenInclude(d => d.ServiceType)
                .Include(i => i.InspectionDefects).ThenInclude(d => d.DocumentReferences).ThenInclude(d => d.Document)
                .Include(i => i.InspectionDefects).ThenInclude(d => d.LocationReferences).ThenInclude(l => l.Location)
                .Single();

            var templateQuestion = loadedTemplate.InspectionTemplateQuestions.Single();
            Assert.Equal(("Handover", 1, 2, "Grout sealed?"), (loadedTemplate.DefectCategory.Name, loadedTemplate.DefaultResponse, templateQuestion.Sequence, templateQuestion.InspectionQuestion.Name));
            Assert.Equal(("Laundry", "Tiling", "grout.pdf"), (templateQuestion.InspectionQuestion.Locations.Single().Location.Name,
                templateQuestion.InspectionQuestion.InspectionQuestionServiceType.Single().ServiceType.Description, templateQuestion.InspectionQuestion.QuestionDocumentReferences.Single().Document.DocumentPath));
            // The inspection's DefectCategory was set only through DefectCategoryID, yet it must
            // load as the template's category row.
            Assert.Equal(("Handover", "inspector", "Ana", 1, true), (loaded.DefectCategory.Name, loaded.CompletedByUser.LogonName, loaded.CompletedSignOffName, loaded.AnswerCountDenormalised, loaded.Complete));
            var loadedLocation = loaded.InspectionLocations.Single();
            var loadedAnswer = loadedLocation.InspectionAnswers.Single();
            // Location and InspectionQuestion are resolved here only because the Load calls above
            // tracked them; without those calls these navigations would be empty.
            Assert.Equal(("Laundry", "Grout sealed?", 2, "photo.jpg", "Tiling"), (loadedLocation.Location.Name, loadedAnswer.InspectionQuestion.Name, loadedAnswer.Response,
                loadedAnswer.AnswerDocumentReferences.Single().Document.DocumentPath, loadedAnswer.InspectionAnswerDefectCreationExcludedServiceTypes.Single().ServiceType.Description));
            var loadedDefect = loaded.InspectionDefects.Single();
            Assert.Equal(("Seal grout", "Tiling", "defect.jpg", "Laundry"), (loadedDefect.Description, loadedDefect.ServiceType.Description,
                loadedDefect.DocumentReferences.Single().Document.DocumentPath, loadedDefect.LocationReferences.Single().Location.Name));
        }
    }
}
