using PelneRel.XComment.Core;
using Xunit;

namespace PelneRel.XComment.Tests
{
    public class CoreRepositoryTests
    {
        [Fact]
        public void GenerateHashIsStableForOneQualifiedName()
        {
            Assert.Equal(XInstanceManager.GenerateHash("N::C"), XInstanceManager.GenerateHash("N::C"));
            Assert.NotEqual(XInstanceManager.GenerateHash("N::C"), XInstanceManager.GenerateHash("N::D"));
        }
    }
}
