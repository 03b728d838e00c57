/*
 * Runs the form through one shared Site and checks the returned HTML: the first GET shows every
 * input, and posts show or hide each validator's message depending on the values sent.
 */
namespace Ch10_UsingValidationControls.Tests {
	using Xunit;

	public class WebForm1Tests : IClassFixture<Site> {
		/// <summary>
		/// Both messages must match the rendered validator text exactly, since the tests only
		/// search the page for them.
		/// </summary>
		private const string AgeMessage = "Age must be a whole number from 1 to 120.";
		private const string PasswordMessage = "The two passwords do not match.";
		private readonly Site site;

		public WebForm1Tests(Site site) => this.site = site;

		[Fact]
		public void OpeningThePageShowsTheFormWithEveryField() {
			var page = site.Get();
			foreach (var name in new[] { "Name", "Address", "TextBox1", "Age", "TextBox5" }) {
				Assert.Contains($"<input type=\"text\" name=\"{name}\"", page);
			}
			Assert.Contains("<input type=\"password\" name=\"PW\"", page);
			Assert.Contains("<input type=\"password\" name=\"PW2\"", page);
			Assert.Contains("<input type=\"submit\" name=\"Submit\"", page);
		}

		[Theory]
		[InlineData("121", true)]
		[InlineData("abc", true)]
		[InlineData("30", false)]
		public void AgeOutsideTheRangeOrNotANumberShowsTheRangeMessage(string age, bool shown) {
			var page = site.Post(("Age", age));
			Assert.Equal(shown, page.Contains(AgeMessage));
		}

		[Fact]
		public void DifferentPasswordsShowTheCompareMessageAndTheFieldsComeBack() {
			var page = site.Post(("Name", "Ann Lee"), ("Address", "1 Main St"), ("PW", "secret"), ("PW2", "secreT"));
			Assert.Contains(PasswordMessage, page);
			// Posted values must come back in the page, with value rendered before name.
			Assert.Contains("value=\"Ann Lee\" name=\"Name\"", page);
			Assert.Contains("value=\"1 Main St\" name=\"Address\"", page);
			// Matching passwords posted alone must not show the compare message.
			Assert.DoesNotContain(PasswordMessage, site.Post(("PW", "secret"), ("PW2", "secret")));
		}
	}
}
