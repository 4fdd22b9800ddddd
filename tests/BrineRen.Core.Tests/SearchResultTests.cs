/*
 * Checks the conversion of raw content-search hits into repository file results. Hit counts come
 * from DetailedHits, with the DesignProgram.None entry taken as the all-years total when present
 * and the sum of all entries otherwise. Each hit file becomes a repository file with its active
 * revision and versions. The last test checks that SearchFilterSettings instances do not share
 * SearchFields lists and that FavoritesOnly raises a change notification with its own name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrineRen.SelroMex.Entities;
using BrineRen.SelroMex.Entities.Search;
using BrineRen.SelroMex.Enums;
using Xunit;
using Hit = BrineRen.SelroMex.Entities.Search.ContentSearchResult;

namespace BrineRen.Core.Tests
{
    public class SearchResultTests
    {
        /// <summary>
        /// Hits store FileType as an int; a null revision gives a file with no active revision.
        /// </summary>
        static Hit.File File(Hit.Revision revision, params Hit.Version[] versions) => new Hit.File
        {
            FileId = Guid.NewGuid(),
            Filename = "Door.rfa",
            FileType = (int)FileType.RFA,
            CategoryKeyword = "Doors",
            ActiveRevision = revision,
            ActiveRevisionVersions = versions.ToList(),
            FamilyTypes = new List<Hit.Family> { new Hit.Family { FamilyName = "Single" } },
            Favorites = new List<Hit.Favorite>(),
            Libraries = new List<Hit.Library> { new Hit.Library { LibraryName = "Lib" } },
            Channels = new List<Hit.Channel> { new Hit.Channel { ChannelName = "Ch" } },
            Tags = new List<Hit.Tag> { new Hit.Tag { TagString = "door", TagStringKeyword = "Door" } },
            Brands = new List<Hit.Brand> { new Hit.Brand { BrandName = "Acme" } },
            Score = new Hit.Scoring { Score = 2.5, HitExplanation = "name" },
        };

        [Fact]
        public void SearchHitsBecomeRepositoryFiles()
        {
            var revision = new Hit.Revision { FileRevisionId = Guid.NewGuid(), ApprovalStatus = (int)ApprovalStatus.Approved, RevisionNumber = 3 };
            var results = new ContentSearchResults
            {
                Elapsed = 12,
                DetailedHits = { (DesignProgram.None, 5), (DesignProgram.Revit2020, 2) },
                Results = { new Hit { SearchResult = File(revision, new Hit.Version { IsBaseVersion = true, HasTypeCatalog = true, DesignProgram = (int)DesignProgram.Revit2020 }, new Hit.Version()) } }
            };

            var found = results.ToBraririaFileSearchResults(DesignProgram.Revit2020);

            Assert.Equal(5, found.AllYearsHitCount);
            Assert.Equal(2, found.TargetYearHits);
            Assert.Equal(12, found.ElapsedSearchMilliseconds);
            var file = found.RepositoryFiles.Single();
            // The int FileType is mapped back to the enum.
            Assert.Equal(FileType.RFA, file.FileType);
            Assert.Equal("Doors", file.Category);
            Assert.Equal(revision.FileRevisionId, file.ActiveRevisionId);
            // Taken from the versions, where only the base version has a type catalog.
            Assert.True(file.HasTypeCatalog);
            Assert.Equal("name", file.HitExplanation);
            // Both versions sit under the single active revision, but only the IsBaseVersion one
            // appears in BaseFileVersions.
            Assert.Equal(2, file.Revisions.Single().FileVersions.Count);
            Assert.Single(file.Revisions.Single().BaseFileVersions);
            // The tag text comes from TagStringKeyword ("Door"), not TagString ("door").
            Assert.Equal(new[] { "Door" }, file.Tags.Select(t => t.TagString));
            Assert.Equal("Acme", file.Brands.Single().BrandName);
        }

        [Fact]
        public void HitCountsFallBackToSumAndNeedTheTarget()
        {
            var results = new ContentSearchResults
            {
                DetailedHits = { (DesignProgram.Revit2019, 4), (DesignProgram.Revit2020, 2) },
                Results = { new Hit { SearchResult = File(null) } }
            };

            var found = results.ToBraririaFileSearchResults(DesignProgram.Revit2019);
            // There is no None entry, so the total is the sum 4 + 2 = 6.
            Assert.Equal(6, found.AllYearsHitCount);
            Assert.Null(found.RepositoryFiles.Single().ActiveRevisionId);
            Assert.Empty(found.RepositoryFiles.Single().Revisions);
            // A target program absent from DetailedHits throws instead of giving zero.
            Assert.Throws<InvalidOperationException>(() => results.ToBraririaFileSearchResults(DesignProgram.Revit2018));
        }

        [Fact]
        public void FilterSettingsKeepTheirOwnSearchFieldsAndNameTheFavoritesChange()
        {
            var settings = new SearchFilterSettings();
            settings.SearchFields.Remove("Tag");
            string changed = null;
            settings.PropertyChanged += (sender, e) => changed = e.PropertyName;
            settings.FavoritesOnly = true;

            // Removing "Tag" from one instance must not remove it from new instances, from either
            // constructor.
            Assert.Contains("Tag", new SearchFilterSettings().SearchFields);
            Assert.Contains("Tag", new SearchFilterSettings(true).SearchFields);
            // The handler records the last property name raised by setting FavoritesOnly.
            Assert.Equal(nameof(SearchFilterSettings.FavoritesOnly), changed);
        }
    }
}
