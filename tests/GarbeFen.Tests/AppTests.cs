/*
 * Drives the whole app end to end through Phone. Phone starts the device program on a fresh data
 * folder, types the commands and splits the printed output into screens, the first being the start
 * screen. Calling Run again on the same Phone restarts the app on the same folder, which is how
 * the tests check what persists across starts. Expected rows come from the two tables through
 * Phone.DailyList, so the day lists depend on today's date.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace GarbeFen.Tests
{
    // The app's screens and actions on the device, each test with a fresh data folder.
    public class AppTests
    {
        /// <summary>
        /// These are the rows of each day of the guide the chooser lists first, as "Book N | first
        /// verse"; Phone.DailyList dates them from 1 January.
        /// </summary>
        static readonly string[][] annual =
        {
            new[] { "Gênesis 1 | No princípio Deus criou os céus e a terra.", "Gênesis 2 | Assim foram acabados os céus e a terra." },
            new[] { "Gênesis 3 | A serpente era o mais astuto dos animais." },
            new[] { "Salmos 1 | Feliz o homem que não anda no conselho dos ímpios.", "Mateus 1 | Livro da genealogia de Jesus Cristo." },
        };
        /// <summary>
        /// The same for the second guide, dated from 1 March, so before March its daily list is
        /// empty.
        /// </summary>
        static readonly string[][] gospels =
        {
            new[] { "João 1 | No princípio era o Verbo." },
            new[] { "Mateus 2 | Tendo Jesus nascido em Belém da Judeia, vieram magos do oriente.", "Mateus 3 | Naqueles dias apareceu João Batista pregando no deserto." },
            new[] { "Mateus 1 | Livro da genealogia de Jesus Cristo.", "João 2 | Houve um casamento em Caná da Galileia." },
        };
        /// <summary>
        /// These commands leave the welcome screen and start the chooser's first guide, which makes
        /// screen 2 the daily list.
        /// </summary>
        static readonly string[] firstChoice = { "tap LetsGo", "tap btBegin 1" };
        /// <summary>
        /// This is the guide-change dialog as the device prints it: title, message, then its
        /// buttons.
        /// </summary>
        static readonly string prompt = "-- Trocar de guia: Você pode trocar de guia a qualquer momento pelo menu. Deseja escolher outro guia agora? [Sim] [Não]";

        [Fact]
        public void FirstStartShowsTheWelcomeScreen()
        {
            var screen = new Phone().Run().Single();

            Assert.Equal(new[] { "== WelcomeActivity", "Bem-vindo ao GarbeFen! Escolha um guia e leia a Bíblia um pouco a cada dia.", "[Vamos lá!]" }, screen);
        }

        [Fact]
        public void LetsGoMarksTheWelcomeSeenAndOpensTheChooserAsTheFirstChoice()
        {
            var phone = new Phone();
            Assert.Equal("== GuidesActivity", phone.Run("tap LetsGo")[1][0]);

            // A new Run restarts the app: the welcome is not shown again, but with no guide
            // started yet the chooser comes back.
            var screens = phone.Run("tap btBegin 1", "back");

            Assert.Equal("== GuidesActivity", screens[0][0]);
            Assert.Equal("== MainActivity", screens[1][0]);
            Assert.DoesNotContain(prompt, screens[1]);
            // Back from the list closes the app, so the chooser is not left beneath the list.
            Assert.Equal("== (closed)", screens[2][0]);
        }

        [Theory]
        [InlineData("C.UTF-8", "Plano anual | A Bíblia lida ao longo do ano, a partir de 1º de janeiro.", "Evangelhos | Os evangelhos, a partir de 1º de março.")]
        [InlineData("es_ES.UTF-8", "Plan anual | La Biblia leída a lo largo del año, desde el 1 de enero.", "Evangelios | Los evangelios, desde el 1 de marzo.")]
        public void TheChooserListsTheGuidesOfTheDeviceLanguage(string language, string first, string second)
        {
            // LANG sets the culture of the device process, and C.UTF-8 gives the Portuguese guide
            // texts.
            var screen = new Phone { Language = language }.Run("tap LetsGo")[1];

            Assert.Equal(new[] { "1. " + first + " | (pbTotalDays 0/100) | [Começar]", "2. " + second + " | (pbTotalDays 0/100) | [Começar]" }, Phone.Rows(screen));
        }

        [Fact]
        public void ChoosingAGuideOpensItsDailyList()
        {
            var phone = new Phone();
            var screen = phone.Run("tap LetsGo", "tap btBegin 2")[2];

            Assert.Equal("== MainActivity", screen[0]);
            Assert.Equal(Phone.DailyList(false, gospels), Phone.Rows(screen));
            // A restart shows the same list, so the chosen guide is kept.
            Assert.Equal(Phone.DailyList(false, gospels), Phone.Rows(phone.Run().Single()));
        }

        [Fact]
        public void TheDailyListShowsTheDaysUpToTodayNewestFirst()
        {
            var screen = new Phone().Run(firstChoice)[2];

            Assert.Equal(Phone.DailyList(true, annual), Phone.Rows(screen));
        }

        [Fact]
        public void TheGuideChangePromptShowsOnceAndYesOpensTheChooser()
        {
            // These preferences describe a user already welcomed and with a guide set, the state
            // in which the app asks once about changing guides.
            var welcomedWithAGuide = "<boolean name='beingwelcome' value='true'/><string name='CurrentGuide'>annual.gd</string>";
            var phone = new Phone();
            phone.Preferences(welcomedWithAGuide);
            var screens = phone.Run("tap Sim", "back");

            Assert.Contains(prompt, screens[0]);
            Assert.Equal("== GuidesActivity", screens[1][0]);
            Assert.Equal("== MainActivity", screens[2][0]);
            Assert.DoesNotContain(prompt, screens[2]);
            Assert.DoesNotContain(prompt, phone.Run().Single());

            var no = new Phone();
            no.Preferences(welcomedWithAGuide);
            var closed = no.Run("tap Não")[1];
            Assert.Equal("== MainActivity", closed[0]);
            Assert.DoesNotContain(prompt, closed);
        }

        [Fact]
        public void ReadingShowsTheChapterAndMovesAmongTheDaysChapters()
        {
            var phone = new Phone();
            var list = phone.Run(firstChoice)[2];
            // Row numbers are looked up in the printed list, because where a day lands depends on
            // today's date.
            var screens = phone.Run("item " + Phone.Row(list, "Gênesis 1"), "tap Next", "tap Previous");

            // Each verse is preceded by its number, the single button leads to the other chapter
            // of the same day, and the mark link shows while the chapter is unread.
            Assert.Equal(new[] { "== BibleReadActivity", "Gênesis 1", "[Gênesis 2 >]", "1 No princípio Deus criou os céus e a terra.",
                "2 A terra era sem forma e vazia.", "3 Deus disse: Haja luz; e houve luz.", "<Marcar como lido> read://mark" }, screens[1]);
            Assert.Equal(new[] { "== BibleReadActivity", "Gênesis 2", "[< Gênesis 1]", "1 Assim foram acabados os céus e a terra.",
                "2 No sétimo dia Deus descansou.", "<Marcar como lido> read://mark" }, screens[2]);
            Assert.Equal(screens[1], screens[3]);

            if (!list.Any(l => l.Contains("Gênesis 3"))) return; // the one-chapter day is not open before 2 January
            var single = phone.Run("item " + Phone.Row(list, "Gênesis 3"))[1];
            Assert.Equal("Gênesis 3", single[1]);
            // A day with one chapter gets no navigation button.
            Assert.DoesNotContain(single, l => l.StartsWith("["));
        }

        [Fact]
        public void AChapterMarkedAsReadStaysReadAndCountsAsProgress()
        {
            var phone = new Phone();
            var list = phone.Run(firstChoice)[2];
            var item = "item " + Phone.Row(list, "Gênesis 1");
            var screens = phone.Run(item, "link read://mark", "back");
            // The read record is stored in files under the guide's file name.
            Assert.True(File.Exists(Path.Combine(phone.DataDir, "files", "annual.gd")));
            // The read row gets the selected background and the check icon, while the unread
            // Gênesis 2 row of the same day gets neither.
            Assert.Contains(screens[3], l => l.EndsWith(". (background RoundedRectWithShadowSelected) | Gênesis 1 | No princípio Deus criou os céus e a terra. | (ivCheck)"));
            Assert.EndsWith(". Gênesis 2 | Assim foram acabados os céus e a terra.", screens[3].Single(l => l.Contains("Gênesis 2")));

            // After the restart the screens are the list, the reopened chapter, the list, the
            // menu, the chooser, the gospels list and the chooser again.
            screens = phone.Run(item, "back", "tap ShowMenu", "tap ShowGuides", "tap btBegin 2", "tap ShowGuides");

            Assert.Contains(screens[0], l => l.EndsWith("| Gênesis 1 | No princípio Deus criou os céus e a terra. | (ivCheck)"));
            Assert.DoesNotContain("<Marcar como lido> read://mark", screens[1]);
            Assert.StartsWith("1. Plano anual", Phone.Rows(screens[4])[0]);
            // 20/100 matches one chapter read out of the five in the annual table; the current
            // guide's button reads Seu guia atual.
            Assert.EndsWith("| (pbTotalDays 20/100) | [Seu guia atual]", Phone.Rows(screens[4])[0]);
            // Once another guide is current, the started annual guide offers Continuar and keeps
            // its progress.
            Assert.EndsWith("| (pbTotalDays 20/100) | [Continuar]", Phone.Rows(screens[6])[0]);
            Assert.EndsWith("| (pbTotalDays 0/100) | [Começar]", Phone.Rows(screens[6])[1]);
        }

        [Fact]
        public void TheMenuOpensAboutAndChangesTheGuide()
        {
            // In this run, screen 3 has the menu open, screen 4 follows its dismissal, screen 6 is
            // About, screen 8 is the chooser reached by tapping the menu item's text, and screen 9
            // is the gospels list.
            var screens = new Phone().Run(firstChoice.Concat(new[] { "tap ShowMenu", "tap btDiscartMenu", "tap ShowMenu", "tap Sobre", "back", "tap Trocar de guia", "tap btBegin 2" }).ToArray());

            Assert.DoesNotContain("[Sobre]", screens[2]);
            Assert.Contains("[Sobre]", screens[3]);
            Assert.DoesNotContain("[Sobre]", screens[4]);
            Assert.Equal(new[] { "== AboutActivity", "GarbeFen - Guia de leitura da Bíblia", "Versão 1.0", "Criado pela equipe GarbeFen" }, screens[6]);
            Assert.Equal("== GuidesActivity", screens[8][0]);
            Assert.Equal("== MainActivity", screens[9][0]);
            Assert.Equal(Phone.DailyList(false, gospels), Phone.Rows(screens[9]));
        }

        [Fact]
        public void ALaterStartOpensTheDailyListAndAnnualProgressMakesAnnualCurrent()
        {
            var phone = new Phone();
            phone.Run(firstChoice);
            Assert.Equal("== MainActivity", phone.Run().Single()[0]);

            // This sets up an install that has seen the welcome but has no CurrentGuide, with a
            // read record for annual.gd already in files.
            var old = new Phone();
            old.Preferences("<boolean name='beingwelcome' value='true'/>");
            Directory.CreateDirectory(Path.Combine(old.DataDir, "files"));
            File.WriteAllBytes(Path.Combine(old.DataDir, "files", "annual.gd"), new byte[] { (byte)'G', (byte)'R', 1, 1, 0, 0, 0, 1, 1 });
            var screen = old.Run().Single();

            Assert.Equal("== MainActivity", screen[0]);
            // The prompt shows and the list has the annual guide's length, so the stored record
            // alone made annual the current guide.
            Assert.Contains(prompt, screen);
            Assert.Equal(Phone.DailyList(true, annual).Length, Phone.Rows(screen).Length);
            Assert.Contains(screen, l => l.EndsWith("| Gênesis 2 | Assim foram acabados os céus e a terra. | (ivCheck)"));
        }

        [Fact]
        public void TheDailyListStartsFlurryWithItsKey()
        {
            var screen = new Phone().Run(firstChoice)[2];

            // The device prints the JNI calls made since the last screen after each screen, so the
            // init made when the list opened is the last line of screen 2.
            Assert.Equal("JNI com/flurry/android/FlurryAgent.init(Landroid/content/Context;Ljava/lang/String;)V \"FLURRY_API_KEY\"", screen.Last());
        }
    }
}
