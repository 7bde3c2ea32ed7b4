using gemini_ui;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// Document: which home-repository documents the gallery treats as its own storage.
    /// </summary>
    public class DocumentTests
    {
        [Theory]
        [InlineData("/cloud-content/teams/team-1/drawing.gem", false)]
        [InlineData("/cloud-content/drawing.gem", true)]
        public void HomeDocumentsUnderTheTeamsFolderAreNotNormalHomeStorage(string path, bool normal)
        {
            var document = new Document { RepositoryId = "~", Path = path };

            Assert.Equal(normal, document.IsNormalHomeStorageDocument);
        }
    }
}
