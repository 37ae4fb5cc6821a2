/*
 * Saves a document through a historic file that points to it, and saves a separate document
 * template. It then reads the historic file with its document and the document's type. It checks
 * the document's dates, names, version and offline flag, the historic path and the template path.
 */
using System;
using System.Linq;
using FenvoRix.OnSite.Domain;
using FenvoRix.OnSite.Domain.Documents;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace OnSite.Persistence.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void DocumentSavesAndLoadsWithItsTypeHistoricFilesAndTemplates()
        {
            var database = new TestDatabase();
            var document = Graphs.NewDocument("plans.pdf");
            document.AttachedBy = "ana";
            document.FileCreatedOn = new DateTime(2026, 3, 1);
            document.Version = 3;
            document.FileLastAccessedBy = "ben";
            document.AvailableOffline = false;
            // The document is never saved on its own; it is inserted because the historic file
            // refers to it.
            database.Save(new DocumentHistoricFile { Document = document, OnSitePath = "plans.v2.pdf" });
            database.Save(new DocumentTemplate { Path = "templates/handover.docx" });

            using var context = database.NewContext();
            var historic = context.Set<DocumentHistoricFile>().Include(h => h.Document).ThenInclude(d => d.DocumentType).Single();
            var loaded = historic.Document;

            // AttachedOn is expected to hold the value Graphs.NewDocument sets, since this test
            // leaves it alone.
            Assert.Equal(("plans.pdf", "Plan", new DateTime(2026, 3, 4), "ana", new DateTime(2026, 3, 1)),
                (loaded.DocumentPath, loaded.DocumentType.Description, loaded.AttachedOn, loaded.AttachedBy, loaded.FileCreatedOn));
            Assert.Equal((3, "ben", false, "plans.v2.pdf"), (loaded.Version, loaded.FileLastAccessedBy, loaded.AvailableOffline, historic.OnSitePath));
            Assert.Equal("templates/handover.docx", context.Set<DocumentTemplate>().Single().Path);
        }
    }
}
