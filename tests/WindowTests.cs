/*
 * Tests the window, turtle, shape, control, mouse, desktop, sound and image-list classes through
 * their static members. Drawing calls are checked by the text they print to standard output,
 * captured with Capture.Output, one "Class.Method(args)" line per call ending in "\n". User input
 * is simulated with GraphicsWindow.PressKey, TypeText and ClickMouse and with Controls.ClickButton
 * and TypeInto. Results come back as Primitive values compared as strings. Handlers attached to
 * the static events stay attached across tests, so each test that checks an event attaches its own
 * handler first.
 */
using System;
using System.IO;
using Microsoft.SmallBasic.Library;
using SkiaSharp;
using Xunit;
using File = System.IO.File;

namespace Tests
{
    public class WindowTests
    {
        [Fact]
        public void ГрафічнеВікноDrawsAndKeepsPixels()
        {
            // A white background lets the untouched pixel (4, 3) read back as the colour name
            // "White" rather than a hex value.
            ГрафічнеВікно.КолірФону = "White";
            string output = Capture.Output(() =>
            {
                ГрафічнеВікно.НамалюватиПрямокутник(10, 20, 30, 40);
                ГрафічнеВікно.НамалюватиТекст(5, 6, "Привіт");
            });
            Assert.Equal("GraphicsWindow.DrawRectangle(10, 20, 30, 40)\nGraphicsWindow.DrawText(5, 6, Привіт)\n", output);
            ГрафічнеВікно.ВстановитиПіксел(3, 4, "#FF0000");
            Assert.Equal("#FF0000", ГрафічнеВікно.ОтриматиПіксел(3, 4));
            Assert.Equal("White", ГрафічнеВікно.ОтриматиПіксел(4, 3));
            Assert.Matches("^#[0-9A-F]{6}$", ГрафічнеВікно.ОтриматиВипадковийКолір());
        }

        [Fact]
        public void ОтриматиКолірІзRGBKeepsChannelsWithinRange()
        {
            // Each channel is clamped to 0–255 before formatting: 300 becomes FF, -5 becomes 00,
            // and 16 becomes 10.
            Assert.Equal("#FF0010", ГрафічнеВікно.ОтриматиКолірІзRGB(300, -5, 16));
        }

        [Fact]
        public void ГрафічнеВікноEventsRunOnTheUsersInput()
        {
            string seen = "";
            SmallBasicCallback first = () => seen += "1";
            SmallBasicCallback second = () => seen += "2";

            ГрафічнеВікно.КлавішаНажата += first;
            ГрафічнеВікно.КлавішаНажата += second;
            ГрафічнеВікно.КлавішаВідпущена += () => seen += "up:" + ГрафічнеВікно.ОстанняКлавіша + " ";
            // The expected string shows that an event holds one handler: the last += replaces the
            // earlier one, so "1" never appears. Removing first, which is not the current handler,
            // leaves second in place, and only removing second silences key-down. Each PressKey
            // fires key-down and then key-up, with the key already recorded for the up handler to
            // read.
            GraphicsWindow.PressKey("Space");
            ГрафічнеВікно.КлавішаНажата -= first;
            GraphicsWindow.PressKey("A");
            ГрафічнеВікно.КлавішаНажата -= second;
            GraphicsWindow.PressKey("B");
            Assert.Equal("2up:Space 2up:A up:B ", seen);

            seen = "";
            ГрафічнеВікно.ТекстВведений += () => seen += ГрафічнеВікно.ОстаннійТекст;
            GraphicsWindow.TypeText("ї");
            ГрафічнеВікно.МишаПереміщена += () => seen += " move";
            ГрафічнеВікно.МишаНажата += () => seen += " down" + Миша.ЦеЛіваКнопкаНажата;
            ГрафічнеВікно.МишаВідпущена += () => seen += " up" + ГрафічнеВікно.МишаХ + "," + ГрафічнеВікно.МишаУ;
            // One click fires move, down and up in that order. It sets the pointer to (7, 8), and
            // false selects the left button, which reads True during the down handler. Afterwards
            // the button reads False again.
            GraphicsWindow.ClickMouse(7, 8, false);
            Assert.Equal("ї move downTrue up7,8", seen);
            Assert.Equal("False", Миша.ЦеЛіваКнопкаНажата);
        }

        [Fact]
        public void ЧерепахаGoesAlongItsHeading()
        {
            Черепаха.Х = 320;
            Черепаха.У = 240;
            // From heading 0, a 90-degree turn and a 100-step move go from (320, 240) to (420,
            // 240).
            Черепаха.Кут = 0;
            Черепаха.ОпуститиПеро();
            string output = Capture.Output(() =>
            {
                Черепаха.Поворот(90);
                Черепаха.Перемістити(100);
            });
            Assert.Equal("420", Черепаха.Х);
            Assert.Equal("240", Черепаха.У);
            Assert.Equal("Turtle.DrawLine(320, 240, 420, 240)\n", output);

            Черепаха.ПіднятиПеро();
            // With the pen up nothing is printed. The move from (420, 240) straight to (420, 140)
            // leaves the heading at 0, so heading 0 points towards smaller Y.
            output = Capture.Output(() => Черепаха.ПереміститиДо(420, 140));
            Assert.Equal("", output);
            Assert.Equal("0", Черепаха.Кут);
            Черепаха.ПоворотЛіворуч();
            // A left turn from 0 gives -90; the heading is not wrapped to 270.
            Assert.Equal("-90", Черепаха.Кут);
        }

        [Fact]
        public void ФігуриAreNamedMovedAndShownAgain()
        {
            string output = Capture.Output(() =>
            {
                Primitive rectangle = Фігури.ДодатиПрямокутник(30, 40);
                Primitive oval = Фігури.ДодатиОвал(10, 10);
                Assert.StartsWith("Rectangle", rectangle);
                Assert.StartsWith("Ellipse", oval);
                Assert.NotEqual(rectangle, oval);

                Фігури.Перемістити(rectangle, 15, 25);
                Assert.Equal("15", Фігури.ОтриматиЗліва(rectangle));
                Assert.Equal("25", Фігури.ОтриматиЗверху(rectangle));
                // The animation's end point is reported right after the call, even though it is
                // given a duration of 2.
                Фігури.Анімація(oval, 50, 60, 2);
                Assert.Equal("50", Фігури.ОтриматиЗліва(oval));
                Assert.Equal("60", Фігури.ОтриматиЗверху(oval));

                // A new shape reports opacity 100 before any is set.
                Assert.Equal("100", Фігури.ОтриматиПрозрачність(rectangle));
                Фігури.ВстановитиПрозрачність(rectangle, 40);
                Assert.Equal("40", Фігури.ОтриматиПрозрачність(rectangle));
                Фігури.СховатиФігуру(rectangle);
                Фігури.ПоказатиФігуру(rectangle);
            });
            Assert.Contains("Shapes.AddRectangle(30, 40)\n", output);
            // The backreference requires the hide and show lines to name the same rectangle and to
            // be the last two lines printed.
            Assert.Matches(@"Shapes\.HideShape\((Rectangle\d+)\)\nShapes\.ShowShape\(\1\)\n$", output);
        }

        [Fact]
        public void ЕлементиУправлінняHoldCaptionsAndTexts()
        {
            // Output is captured only to keep the printed control calls out of the test log.
            Capture.Output(() =>
            {
                Primitive button = ЕлементиУправління.ДодатиКнопку("Гаразд", 10, 10);
                Primitive box = ЕлементиУправління.ДодатиТекстовеПоле(10, 40);
                Assert.StartsWith("Button", button);
                Assert.StartsWith("TextBox", box);
                Assert.Equal("Гаразд", ЕлементиУправління.ОтриматиЗаголовокКнопки(button));
                ЕлементиУправління.ВстановитиЗаголовокКнопки(button, "Далі");
                Assert.Equal("Далі", ЕлементиУправління.ОтриматиЗаголовокКнопки(button));
                ЕлементиУправління.ВстановитиТекстТекстовогоВікна(box, "текст");
                Assert.Equal("текст", ЕлементиУправління.ОтриматиТекстТекстовогоВікна(box));
            });
        }

        [Fact]
        public void ЕлементиУправлінняEventsRunOnTheUsersInput()
        {
            string seen = "";
            Primitive box = "";
            // The text box is created inside the capture because adding a control prints a line.
            Capture.Output(() => box = ЕлементиУправління.ДодатиБагатоРядковеТекстовеПоле(0, 0));
            SmallBasicCallback first = () => seen += "first ";
            SmallBasicCallback typed = () => seen += ЕлементиУправління.ОстаннєНабранеТекстовеВікно + ":" + ЕлементиУправління.ОтриматиТекстТекстовогоВікна(box) + " ";
            ЕлементиУправління.КнопкаНажата += first;
            ЕлементиУправління.КнопкаНажата += () => seen += ЕлементиУправління.ОстанняНажатаКнопка + " ";
            ЕлементиУправління.ТекстНабраний += typed;
            // Only the later button handler runs, and a button name that was never created still
            // raises the event. Typing "рядок" and then "ще" each show just that text, so TypeInto
            // replaces the box's text. Removing first, which was never on this event, changes
            // nothing, and after typed is removed "більше" adds nothing.
            Controls.ClickButton("Button9");
            Controls.TypeInto(box, "рядок");
            ЕлементиУправління.ТекстНабраний -= first;
            Controls.TypeInto(box, "ще");
            ЕлементиУправління.ТекстНабраний -= typed;
            Controls.TypeInto(box, "більше");
            Assert.Equal("Button9 " + box + ":рядок " + box + ":ще ", seen);
        }

        [Fact]
        public void МишаHoldsThePointer()
        {
            Миша.МишаХ = 12;
            Миша.МишаУ = 34;
            Assert.Equal("12", Миша.МишаХ);
            Assert.Equal("34", Миша.МишаУ);
            Assert.Equal("False", Миша.ЦеПраваКнопкаНажата);
            string seen = "";
            // This handler replaces any earlier mouse-down handler. Passing true selects the right
            // button, so it reads True while the left reads False.
            ГрафічнеВікно.МишаНажата += () => seen = Миша.ЦеПраваКнопкаНажата + "," + Миша.ЦеЛіваКнопкаНажата;
            GraphicsWindow.ClickMouse(1, 1, true);
            Assert.Equal("True,False", seen);
            // The method is passed directly as the Action to run.
            Assert.Equal("Mouse.HideCursor()\n", Capture.Output(Миша.СховатиКурсор));
        }

        [Fact]
        public void РобочийСтілHasASizeAndAWallpaper()
        {
            Assert.Equal("1024", РобочийСтіл.Ширина);
            Assert.Equal("768", РобочийСтіл.Висота);
            Assert.Equal("Desktop.SetWallPaper(/tmp/ліс.png)\n", Capture.Output(() => РобочийСтіл.ВстановитиОбої("/tmp/ліс.png")));
        }

        [Fact]
        public void ЗвукPlays()
        {
            string output = Capture.Output(() =>
            {
                Звук.ГратиДвінок();
                Звук.ГратиМузику("C D E");
                Звук.Стоп("пісня.mp3");
            });
            Assert.Equal("Sound.PlayBellRing()\nSound.PlayMusic(C D E)\nSound.Stop(пісня.mp3)\n", output);
        }

        [Fact]
        public void СписокЗображеньMeasuresAPictureByPathAndByUrl()
        {
            // A 3×2 PNG is encoded in memory so the same bytes can be served from disk and over
            // the local HTTP server.
            byte[] png;
            using (var bitmap = new SKBitmap(3, 2))
            using (SKData data = bitmap.Encode(SKEncodedImageFormat.Png, 100))
            {
                png = data.ToArray();
            }
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, png);

            Primitive byPath = СписокЗображень.ЗавантажитиЗображення(path);
            Assert.Equal("3", СписокЗображень.ОтриматиШиринуЗображення(byPath));
            Assert.Equal("2", СписокЗображень.ОтриматиВисотуЗображення(byPath));
            using (var server = new Server(png))
            {
                Primitive byUrl = СписокЗображень.ЗавантажитиЗображення(server.Url + "picture.png");
                // Each load gets its own name, even for identical pictures.
                Assert.NotEqual(byPath, byUrl);
                Assert.Equal("3", СписокЗображень.ОтриматиШиринуЗображення(byUrl));
            }
            // An image name that was never loaded reports width "0".
            Assert.Equal("0", СписокЗображень.ОтриматиШиринуЗображення("ImageList999"));
        }
    }
}
