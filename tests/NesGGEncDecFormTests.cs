/*
 * Tests the main form end to end through FormDriver, which shows a real nesGGEncDecForm and feeds
 * it text, clicks, menu picks and raw key events. Each class covers one feature, and every test
 * builds its own driver in a using block so its form is disposed afterwards. The same code and
 * value pairs are checked in both directions: what enciphering yields, deciphering must read back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace gamegenie_decoder_encoder.Tests
{
    public class StartTests
    {
        [Fact]
        public void FormBuildsWithItsIconAndShows()
        {
            // The driver's constructor has already called Show, which raises Load, so Visible is
            // checked after Load has run.
            using (FormDriver driver = new FormDriver())
            {
                Assert.NotNull(driver.Form.Icon);
                Assert.True(driver.Form.Visible);
            }
        }
    }

    public class EncipherTests
    {
        [Fact]
        public void EncipherButtonMakesEightLetterCode()
        {
            using (FormDriver driver = new FormDriver())
            {
                // With all three hex inputs filled, the expected code has eight letters, and
                // DecipherTests reads it back to these values.
                driver.Type("addressTextBox", "51dd");
                driver.Type("replaceValueTextBox", "1c");
                driver.Type("compareValueTextBox", "f6");
                driver.Click("encipherButton");
                Assert.Equal("GOSSIPVN", driver.Text("gameGenieCodeTextBox"));
            }
        }

        [Fact]
        public void EncipherMenuMakesSixLetterCode()
        {
            using (FormDriver driver = new FormDriver())
            {
                // An empty compare box gives a six-letter code, and the menu item must match the
                // encipher button.
                driver.Type("addressTextBox", "11d9");
                driver.Type("replaceValueTextBox", "ad");
                driver.Menu("encipherToolStripMenuItem");
                Assert.Equal("SXIOPO", driver.Text("gameGenieCodeTextBox"));
            }
        }

        [Fact]
        public void SixLetterCodeLeavesEightLetterFlagClear()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Type("replaceValueTextBox", "09");
                // $0080 and $8080 differ only in their top bit yet must give one code, so that bit
                // does not reach the code.
                foreach (string address in new[] { "0080", "8080" })
                {
                    driver.Type("addressTextBox", address);
                    driver.Click("encipherButton");
                    Assert.Equal("PEAAAE", driver.Text("gameGenieCodeTextBox"));
                }
            }
        }

        [Fact]
        public void SevenCharactersAreRefusedAndCodeStays()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Type("addressTextBox", "11d9");
                driver.Type("replaceValueTextBox", "ad");
                driver.Click("encipherButton");
                // One compare digit makes seven hex digits in all (four, two and one), which the
                // form must refuse.
                driver.Type("compareValueTextBox", "f");
                // MessageTitle closes the message box from a timer, so the modal call returns and
                // the test goes on.
                string title = driver.MessageTitle(() => driver.Click("encipherButton"));
                Assert.Equal("Code Input Error", title);
                // The code from the earlier valid encipher must still show, so refused input
                // leaves the output untouched.
                Assert.Equal("SXIOPO", driver.Text("gameGenieCodeTextBox"));
            }
        }
    }

    public class DecipherTests
    {
        /// <summary>
        /// Each result shows with a leading dollar sign, and an empty string means no compare
        /// value.
        /// </summary>
        static void AssertResults(FormDriver driver, string address, string replace, string compare)
        {
            Assert.Equal(address, driver.Text("address2TextBox"));
            Assert.Equal(replace, driver.Text("replaceValue2TextBox"));
            Assert.Equal(compare, driver.Text("compareValue2TextBox"));
        }

        [Fact]
        public void DecipherButtonReadsSixLetterCode()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Type("gameGenieCode2TextBox", "SXIOPO");
                driver.Click("decipherButton");
                AssertResults(driver, "$11d9", "$ad", "");
            }
        }

        [Fact]
        public void DecipherMenuReadsEightLetterCodeInEitherCase()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The lower-case copy must decode identically, so code letters are read without
                // regard to case.
                foreach (string code in new[] { "GOSSIPVN", "gossipvn" })
                {
                    driver.Type("gameGenieCode2TextBox", code);
                    driver.Menu("decipherToolStripMenuItem");
                    AssertResults(driver, "$51dd", "$1c", "$f6");
                }
            }
        }

        [Fact]
        public void SixLetterCodeAfterEightLetterOneClearsCompare()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The eight-letter decode fills the compare box, and the later six-letter decode
                // must clear the old $f6.
                driver.Type("gameGenieCode2TextBox", "GOSSIPVN");
                driver.Click("decipherButton");
                driver.Type("gameGenieCode2TextBox", "SXIOPO");
                driver.Click("decipherButton");
                AssertResults(driver, "$11d9", "$ad", "");
            }
        }

        [Fact]
        public void TopBitOfFirstAddressDigitIsCleared()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Two codes differing in one letter must both decode to $0080, matching the
                // encipher test where $8080 and $0080 gave one code.
                foreach (string code in new[] { "PEAAAE", "PEEAAE" })
                {
                    driver.Type("gameGenieCode2TextBox", code);
                    driver.Click("decipherButton");
                    AssertResults(driver, "$0080", "$09", "");
                }
            }
        }

        [Fact]
        public void FiveLettersAreRefusedAndResultsStay()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Type("gameGenieCode2TextBox", "GOSSIPVN");
                driver.Click("decipherButton");
                // Five letters fit neither code length, so the same error title is expected and
                // the earlier results must stay.
                driver.Type("gameGenieCode2TextBox", "SXIOP");
                string title = driver.MessageTitle(() => driver.Click("decipherButton"));
                Assert.Equal("Code Input Error", title);
                AssertResults(driver, "$51dd", "$1c", "$f6");
            }
        }
    }

    public class InputFilterTests
    {
        [Fact]
        public void HexBoxesTakeOnlyHexDigitsAndBackspace()
        {
            using (FormDriver driver = new FormDriver())
            {
                foreach (string box in new[] { "addressTextBox", "replaceValueTextBox", "compareValueTextBox" })
                {
                    // KeyGetsThrough raises KeyDown then KeyPress and reports whether the press
                    // was left unhandled.
                    Assert.False(driver.KeyGetsThrough(box, Keys.Q, 'q'));
                    Assert.True(driver.KeyGetsThrough(box, Keys.D7, '7'));
                    Assert.True(driver.KeyGetsThrough(box, Keys.F, 'f'));
                    Assert.True(driver.KeyGetsThrough(box, Keys.Back, '\b'));
                }
            }
        }

        [Fact]
        public void CodeBoxTakesOnlyCodeLettersAndBackspace()
        {
            using (FormDriver driver = new FormDriver())
            {
                // b is a hex digit yet is refused here while N passes, so this box filters by
                // another set than the hex boxes.
                Assert.False(driver.KeyGetsThrough("gameGenieCode2TextBox", Keys.B, 'b'));
                Assert.True(driver.KeyGetsThrough("gameGenieCode2TextBox", Keys.N, 'N'));
                Assert.True(driver.KeyGetsThrough("gameGenieCode2TextBox", Keys.Back, '\b'));
            }
        }

        [Fact]
        public void LoadTurnsShortcutsOffInInputBoxes()
        {
            using (FormDriver driver = new FormDriver())
            {
                foreach (string box in new[] { "addressTextBox", "replaceValueTextBox", "compareValueTextBox", "gameGenieCode2TextBox" })
                {
                    // Load has run by now, so ShortcutsEnabled must already be false in all four
                    // input boxes.
                    Assert.False(driver.Control<TextBox>(box).ShortcutsEnabled);
                }
            }
        }
    }

    public class ExitTests
    {
        [Fact]
        public void ExitButtonClosesWindow()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Closing a modelessly shown form disposes it, so IsDisposed proves the window
                // closed.
                driver.Click("exitButton");
                Assert.True(driver.Form.IsDisposed);
            }
        }

        [Fact]
        public void ExitMenuClosesWindow()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Menu("exitToolStripMenuItem");
                Assert.True(driver.Form.IsDisposed);
            }
        }
    }

    public class AboutTests
    {
        [Fact]
        public void HelpAboutShowsNameAndVersionAndOkCloses()
        {
            using (FormDriver driver = new FormDriver())
            {
                AboutBox1 about = null;
                string[] texts = null;
                // The callback must click OK itself, since the modal call returns only once the
                // box closes.
                driver.WithModal(() => driver.Menu("aboutToolStripMenuItem1"), modal =>
                {
                    about = (AboutBox1)modal;
                    texts = modal.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                    ((Button)modal.Controls.Find("okButton", true).Single()).PerformClick();
                });
                Assert.NotNull(about);
                // Both texts come from AboutBox1's constructor, which reads the assembly's product
                // attribute and version.
                Assert.Contains("NES Game Genie Encoder / Decoder", texts);
                Assert.Contains("Version 1.0.0.0", texts);
                // OK calls Close, which hides the box.
                Assert.False(about.Visible);
            }
        }
    }
}
