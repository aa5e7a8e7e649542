/*
 * Checks the Cyrillic-named classes through their public members, comparing each result as text.
 * The tests use the text window through Console.SetIn and Capture.Output, the timer's Інтервал and
 * Тік, named arrays and stacks, and local files. Because the swapped console input and the timer's
 * handler and interval stay in place after a test ends, each test sets up its own input and
 * handler, and uses array and stack names of its own. The network tests create a Server and
 * download from its Url.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.SmallBasic.Library;
using Xunit;
using File = System.IO.File;

namespace Tests
{
    public class CoreTests
    {
        [Fact]
        public void ТекстJoinsCutsAndFindsText()
        {
            // 12 and 3 are joined as text, not added, so the result is 123 rather than 15.
            Assert.Equal("123", Текст.Додати(12, 3));
            // Positions count from 1: start 2 with length 3 in Привіт picks р, и and в.
            Assert.Equal("рив", Текст.ОтриматиПідТекст("Привіт", 2, 3));
            // From position 4 to the end of the six-letter word leaves віт.
            Assert.Equal("віт", Текст.ОтриматиПідТекстЗКінця("Привіт", 4));
            // б is the second character of абв, so the index found is 2.
            Assert.Equal("2", Текст.ОтриматиІндексДля("абв", "б"));
            Assert.Equal("ПРИВІТ", Текст.ПеретворитиДоВерхньогоРегістру("Привіт"));
            Assert.Equal("True", Текст.ПочинаєтьсяЗ("Привіт", "При"));
            // Round trip: the code of A turned back into a character gives A again.
            Assert.Equal("A", Текст.ОтриматиСимвол(Текст.ОтриматиКодСимвола("A")));
        }

        [Fact]
        public void ТекстCountsFromOneAndGivesZeroOrEmptyOutside()
        {
            // An absent sub-text gives 0, which no real position can be, since positions start at
            // 1.
            Assert.Equal("0", Текст.ОтриматиІндексДля("абв", "г"));
            // Start 0 lies before the first position, so the result is empty rather than an error.
            Assert.Equal("", Текст.ОтриматиПідТекст("абв", 0, 2));
            // Start 4 is one past the end of the three-letter абв, which also gives empty text.
            Assert.Equal("", Текст.ОтриматиПідТекстЗКінця("абв", 4));
            // A length that runs past the end is cut short: from position 3 only в remains.
            Assert.Equal("в", Текст.ОтриматиПідТекст("абв", 3, 10));
            // The comparison is case-sensitive, so кіт does not contain Кіт.
            Assert.Equal("False", Текст.ЦеПідТекст("кіт", "Кіт"));
        }

        [Fact]
        public void МатематикаComputes()
        {
            // 17 = 3 × 5 + 2, so the remainder is 2.
            Assert.Equal("2", Математика.Остача(17, 5));
            Assert.Equal("2", Математика.Логарифм(100));
            Assert.Equal("180", Математика.ОтриматиГрадуси(Математика.Пі));
            // Compared as numbers to 9 decimal places, because the cosine of 60 degrees taken
            // through radians is not exactly 0.5 in floating point.
            Assert.Equal(0.5, Математика.Косинус(Математика.ОтриматиРадіани(60)), 9);
            Assert.Equal("8", Математика.Степінь(2, 3));
            // A single draw can only check the range, 1 to 6 inclusive, not the spread.
            int die = (int)Математика.ОтриматиВипадковеЧисло(6);
            Assert.InRange(die, 1, 6);
        }

        [Fact]
        public void МатематикаRoundsNegativeNumbersUpAndDown()
        {
            Assert.Equal("3", Математика.ОкруглитиВверх(2.1));
            // Rounding up goes toward positive infinity, so -2.1 becomes -2, not -3.
            Assert.Equal("-2", Математика.ОкруглитиВверх(-2.1));
            // Rounding down goes toward negative infinity, so -2.1 becomes -3.
            Assert.Equal("-3", Математика.ОкруглитиВниз(-2.1));
            Assert.Equal("2", Математика.ОкруглитиВниз(2.9));
        }

        [Fact]
        public void МасивKeepsValuesByName()
        {
            Масив.ВстановитиЗначення("кольори", 1, "червоний");
            Масив.ВстановитиЗначення("кольори", 2, "синій");
            Assert.Equal("синій", Масив.ОтриматиЗначення("кольори", 2));
            Assert.Equal("2", Масив.ОтриматиКількістьЕлементів("кольори"));
            // Index 3 was never set, so reading it gives empty text.
            Assert.Equal("", Масив.ОтриматиЗначення("кольори", 3));
        }

        [Fact]
        public void МасивReadsAnArrayValueOrTheArrayHeldByName()
        {
            // The string is itself an array value in index=value; pairs, while a plain a is not
            // one.
            Assert.Equal("True", Масив.ЦеМасив("1=a;x=b;"));
            Assert.Equal("False", Масив.ЦеМасив("a"));
            Assert.Equal("True", Масив.МіститьІндекс("1=a;x=b;", "x"));
            Assert.Equal("True", Масив.МіститьЗначення("1=a;x=b;", "b"));
            // The indices 1 and x come back as a new array numbered from 1, giving 1=1;2=x;.
            Assert.Equal("1=1;2=x;", Масив.ОтриматиВсіІндекси("1=a;x=b;"));

            // The same calls also accept a name under which an array is held, here тварини.
            Масив.ВстановитиЗначення("тварини", "кіт", "Мурчик");
            Масив.ВстановитиЗначення("тварини", "пес", "Сірко");
            Assert.Equal("True", Масив.ЦеМасив("тварини"));
            Масив.ВидалитиЗначення("тварини", "кіт");
            // After кіт is removed only пес is left, so the count drops from 2 to 1.
            Assert.Equal("1", Масив.ОтриматиКількістьЕлементів("тварини"));
            Assert.Equal("False", Масив.МіститьІндекс("тварини", "кіт"));
        }

        [Fact]
        public void СтекTakesTheLastValueFirst()
        {
            Стек.ПокластиЗначення("тарілки", "перша");
            Стек.ПокластиЗначення("тарілки", "друга");
            Assert.Equal("2", Стек.ОтриматиКількість("тарілки"));
            Assert.Equal("друга", Стек.ЗабратиЗначення("тарілки"));
            Assert.Equal("перша", Стек.ЗабратиЗначення("тарілки"));
            // Popping an empty stack gives empty text rather than an error.
            Assert.Equal("", Стек.ЗабратиЗначення("тарілки"));
            Assert.Equal("0", Стек.ОтриматиКількість("тарілки"));
        }

        [Fact]
        public void ГодинникTellsTheLocalTime()
        {
            DateTime now = DateTime.Now;
            Assert.Equal(now.Year.ToString(), Годинник.Рік);
            Assert.Equal(now.Month.ToString(), Годинник.Місяць);
            // DayOfWeek counts Sunday as 0, so adding 1 gives the 1-to-7 numbering that ДеньТижня
            // is expected to use.
            Assert.Equal(((int)now.DayOfWeek + 1).ToString(), Годинник.ДеньТижня);
            // The time is expected as two digits each for hours, minutes and seconds.
            Assert.Matches(@"^\d\d:\d\d:\d\d$", Годинник.Час);
            // The date must match the current culture's short date format.
            Assert.Equal(now.ToShortDateString(), Годинник.Дата);
        }

        [Fact]
        public void ПрограмаWaitsAndReadsItsArguments()
        {
            double start = Годинник.МинулоМілісекунд;
            Програма.Затримка(50);
            // At least 50 ms must pass; the 5000 ms ceiling only keeps a slow machine from failing
            // the test.
            Assert.InRange(Годинник.МинулоМілісекунд - start, 50, 5000);
            // A negative delay must return without throwing.
            Програма.Затримка(-5);

            string[] arguments = Environment.GetCommandLineArgs();
            Assert.Equal((arguments.Length - 1).ToString(), Програма.КількістьАргумантів);
            // arguments[0] is the program itself, so argument 1 is the first one after it;
            // indexing arguments[1] requires the test run to have at least one argument.
            Assert.Equal(arguments[1], Програма.ОтриматиАгрумент(1));
            // arguments.Length is one past the last valid index, so it lies outside and gives
            // empty text.
            Assert.Equal("", Програма.ОтриматиАгрумент(arguments.Length));
            Assert.True(Directory.Exists(Програма.Папка));
        }

        [Fact]
        public void ФайлWritesReadsAndLists()
        {
            // A fresh GUID-named folder keeps each run from meeting files left by another.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string path = Path.Combine(folder, "вірш.txt");
            Assert.Equal("SUCCESS", Файл.СтворитиПапку(folder));
            Assert.Equal("SUCCESS", Файл.ПисатиВміст(path, "раз\nдва"));
            Assert.Equal("SUCCESS", Файл.ДодатиВміст(path, "три"));
            Assert.Equal("два", Файл.ЧитатиРядок(path, 2));
            Assert.Equal("три", Файл.ЧитатиРядок(path, 3));
            Assert.Equal("SUCCESS", Файл.КопіюватиФайл(path, path + ".копія"));
            Primitive files = Файл.ОтриматиФайли(folder);
            // The folder holds the original file and its copy, so the list has 2 entries.
            Assert.Equal("2", Масив.ОтриматиКількістьЕлементів(files));
            Assert.Equal("True", Масив.МіститьЗначення(files, path + ".копія"));
            Assert.Equal("SUCCESS", Файл.ВидалитиПапку(folder));
            // Once the folder is deleted the file is gone, and reading it gives empty text instead
            // of throwing.
            Assert.Equal("", Файл.ЧитатиВміст(path));
        }

        [Fact]
        public void ФайлInsertsBeforeAndWritesOverLinesAndPastTheEnd()
        {
            string path = Файл.ОтриматиШляхДоТимчасовогоФайла();
            Файл.ПисатиВміст(path, "a\nb\n");
            Файл.ВставитиРядок(path, 2, "x");
            Assert.Equal("a\nx\nb\n", File.ReadAllText(path));
            Файл.ПисатиРядок(path, 2, "y");
            Assert.Equal("a\ny\nb\n", File.ReadAllText(path));
            Файл.ПисатиРядок(path, 5, "e");
            Assert.Equal("a\ny\nb\n\ne\n", File.ReadAllText(path));
            Assert.Equal("", Файл.ЧитатиРядок(path, 6));
        }

        [Fact]
        public void ФайлFailureSetsОстанняПомилка()
        {
            // ОстанняПомилка is cleared first, so the check below can only see this failure.
            Файл.ОстанняПомилка = "";
            // The GUID-named folder does not exist, so writing a file into it fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "немає.txt");
            Assert.Equal("FAILED", Файл.ПисатиВміст(path, "текст"));
            Assert.Contains("немає.txt", Файл.ОстанняПомилка);
        }

        [Fact]
        public void ТекстовеВікноReadsAndWritesTheConsole()
        {
            // The input feeds three reads in turn: Оля for Читати, так42.5x for ЧитатиЧисло, which
            // keeps only 42.5, and q for ЧитатиКлавішу.
            Console.SetIn(new StringReader("Оля\nтак42.5x\nq"));
            string output = Capture.Output(() =>
            {
                ТекстовеВікно.Писати("Ім'я? ");
                ТекстовеВікно.ПисатиРядок(Текст.Додати("Привіт, ", ТекстовеВікно.Читати()));
                ТекстовеВікно.ПисатиРядок(Математика.Степінь(ТекстовеВікно.ЧитатиЧисло(), 2));
                ТекстовеВікно.ПисатиРядок(ТекстовеВікно.ЧитатиКлавішу());
            });
            // 42.5 squared is 1806.25; the input that was read does not appear in the output.
            Assert.Equal("Ім'я? Привіт, Оля\n1806.25\nq\n", output);

            // The \r\n after 7 must count as one line end, or the following Читати would give an
            // empty line instead of так.
            Console.SetIn(new StringReader("7\r\nтак"));
            Assert.Equal("7", ТекстовеВікно.ЧитатиЧисло());
            Assert.Equal("так", ТекстовеВікно.Читати());
            // 16 names no console colour, yet the value set is kept and read back as given.
            ТекстовеВікно.КолірПередньогоПлану = 16;
            Assert.Equal("16", ТекстовеВікно.КолірПередньогоПлану);
        }

        [Fact]
        public void ТекстовеВікноPausesOnlyWhileItShows()
        {
            // Each key read consumes one character of abc.
            Console.SetIn(new StringReader("abc"));
            ТекстовеВікно.Сховати();
            // While the window is hidden the pause reads no key, so the next key read is a.
            Capture.Output(ТекстовеВікно.ПаузаЯкщоВидно);
            Assert.Equal("a", ТекстовеВікно.ЧитатиКлавішу());
            ТекстовеВікно.Показати();
            // While the window shows, the pause prints a message and consumes b, which leaves c.
            Assert.NotEqual("", Capture.Output(ТекстовеВікно.ПаузаЯкщоВидно));
            Assert.Equal("c", ТекстовеВікно.ЧитатиКлавішу());
        }

        [Fact]
        public void ТаймерTicks()
        {
            int ticks = 0;
            // Interlocked is used because the handler runs on a thread other than the test's.
            SmallBasicCallback count = () => Interlocked.Increment(ref ticks);
            Таймер.Інтервал = 20;
            Таймер.Тік += count;
            Thread.Sleep(300);
            Таймер.Тік -= count;
            // At 20 ms over 300 ms about 15 ticks are due; the range 2 to 20 leaves room for
            // scheduling delays.
            Assert.InRange(ticks, 2, 20);
        }

        [Fact]
        public void ТаймерPausesResumesAndKeepsItsLeastInterval()
        {
            // 5 is below the floor of 10 and is raised to it.
            Таймер.Інтервал = 5;
            Assert.Equal("10", Таймер.Інтервал);
            Таймер.Інтервал = 30;
            int ticks = 0;
            SmallBasicCallback count = () => Interlocked.Increment(ref ticks);
            Таймер.Тік += count;
            Таймер.Пауза();
            Thread.Sleep(50);
            // The 50 ms wait lets a tick that had already begun finish before the count is taken.
            int paused = ticks;
            Thread.Sleep(150);
            Assert.Equal(paused, ticks);
            Таймер.Відновити();
            Thread.Sleep(200);
            Таймер.Тік -= count;
            // 200 ms at 30 ms gives about 6 ticks; the range 2 to 8 leaves room for timing slack.
            Assert.InRange(ticks - paused, 2, 8);
            // Pausing and resuming leave the interval as it was set.
            Assert.Equal("30", Таймер.Інтервал);
        }

        [Fact]
        public void МережаDownloadsFromThisMachine()
        {
            using (var server = new Server(Encoding.UTF8.GetBytes("Привіт, світе")))
            {
                Assert.Equal("Привіт, світе", Мережа.СкачатиВмістВебСторінки(server.Url));
                // СкачатиФайл gives the path of a file that holds the downloaded bytes.
                string path = Мережа.СкачатиФайл(server.Url + "page.txt");
                Assert.Equal("Привіт, світе", File.ReadAllText(path));
            }
        }

        [Fact]
        public void МережаGivesEmptyForAFailedDownload()
        {
            using (var server = new Server(new byte[0]))
            {
                // A URL the server has nothing for makes both downloads give empty text.
                Assert.Equal("", Мережа.СкачатиФайл(server.Url + "missing"));
                Assert.Equal("", Мережа.СкачатиВмістВебСторінки(server.Url + "missing"));
            }
        }
    }
}
