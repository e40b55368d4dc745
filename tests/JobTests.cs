/*
 * Each test drives a live Form1 by the names of its toolbar buttons tsb1 to tsb10, its menu items
 * and its handlers, and answers the dialogs they open in callbacks passed along with the action.
 * The tests check the names, the position column, the parameter and transponder panes, the written
 * files and the strings Ui.Run returns. Expected texts are the Turkish defaults and the language
 * choice is stored for later starts, so the language test puts Türkçe back in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TorsaLio.Tests
{
    /// <summary>One test for each task of the program, through Form1 and the dialogs it opens.</summary>
    public class JobTests
    {
        static readonly string[] Ten = { "C1", "C2", "C3", "C4", "C5", "C6", "C7", "C8", "C9", "C10" };

        [Fact]
        public void Start_ShowsTheDefaultLanguagesTexts()
        {
            using (Form1 form1 = Ui.Start())
            {
                // This passes only while the stored language is Türkçe, which the language test
                // restores.
                Assert.Equal("Menü", Ui.Get<MenuStrip>(form1, "menuStrip1").Items[0].Text);
                Assert.Equal("SynoDex Yükle", Ui.Get<ToolStripItem>(form1, "ms1_1").Text);
                Assert.Equal("Sıra", Ui.List(form1).Columns[0].Text);
            }
        }

        [Fact]
        public void Load_NumbersEachChannelAndSkipsTheClosingNul()
        {
            string shownFilter = null;
            using (Form1 form1 = Ui.Start())
            {
                Ui.Run(() => Ui.Click(form1, "ms1_1"), dialog =>
                {
                    // The drop-down list box is the open dialog's file-type box; its text is the
                    // description of the first filter entry, without the pattern after the bar.
                    shownFilter = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).Text;
                    Ui.Pick(Ui.File(Ui.Line("TRT 1 HD"), Ui.Line("ATV")))(dialog);
                });

                ListView list = Ui.List(form1);
                // Two channel lines give two rows; the closing NUL line adds none.
                Assert.Equal(new[] { "TRT 1 HD", "ATV" }, Ui.Names(list));
                Assert.Equal(new[] { "1", "2" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal("SynoDex Files (*.sdx)", shownFilter);
            }
        }

        [Fact]
        public void Select_ShowsParametersAndTransponderChannels_ParametersButtonWidens()
        {
            using (Form1 form1 = Ui.Start())
            {
                // OTHER differs from ONE and TWO in frequency and POL differs in polarization, so
                // both are left out of the transponder pane.
                Ui.Run(() => Ui.Click(form1, "ms1_1"), Ui.Pick(Ui.File(
                    Ui.Line("ONE"), Ui.Line("OTHER", frequency: "012000000"), Ui.Line("TWO"), Ui.Line("POL", polarization: "V"))));

                // Selecting a row fills both panes from that channel, here TWO at index 2.
                Ui.List(form1).Items[2].Selected = true;

                ListView parameters = Ui.Get<ListView>(form1, "listView2");
                // The pane holds 18 label and value pairs, one per SynoDexLine field other than
                // RawLine. Labels sit at even indexes and values at odd ones, so index 3 is the
                // channel name's value and index 35 the crypto value.
                Assert.Equal(36, parameters.Items.Count);
                Assert.Equal("Uydu Adı", parameters.Items[0].Text);
                Assert.Equal("TURKSAT 42E", parameters.Items[1].Text);
                Assert.Equal("TWO", parameters.Items[3].Text);
                Assert.Equal("Şifreleme", parameters.Items[34].Text);
                Assert.Equal("FTA", parameters.Items[35].Text);
                // Lists the channels that share TWO's frequency and polarization, TWO itself
                // included.
                Assert.Equal(new[] { "ONE", "TWO" }, Ui.Get<ListView>(form1, "listView3").Items.Cast<ListViewItem>().Select(i => i.Text));

                // tsb10 toggles the window width: the first click widens it to 715 and the second
                // returns it to 403.
                Ui.Click(form1, "tsb10");
                Assert.Equal(715, form1.Width);
                Ui.Click(form1, "tsb10");
                Assert.Equal(403, form1.Width);
            }
        }

        [Fact]
        public void Search_TicksMatchesAnyCaseAndSaysHowMany_OrThatNoneWasFound()
        {
            using (Form1 form1 = Ui.Start("BBC World", "CNN", "bbc Two"))
            {
                ListView list = Ui.List(form1);
                TextBox search = Ui.Get<TextBox>(form1, "textBox1");
                search.Text = "Bbc";
                // Enter in the search box runs the search, and the search text differs in case
                // from both matches.
                var said = Ui.Run(() => Ui.Handle(form1, "textBox1_KeyDown", new KeyEventArgs(Keys.Enter)));

                // Matches are ticked, not selected, and stay in list order; CNN is left unticked.
                Assert.Equal(new[] { "BBC World", "bbc Two" }, list.CheckedItems.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal(new[] { "2 kanal bulundu" }, said);

                search.Text = "xyz";
                said = Ui.Run(() => Ui.Handle(form1, "textBox1_KeyDown", new KeyEventArgs(Keys.Enter)));
                // A new search clears the earlier ticks, so none remain after a miss.
                Assert.Empty(list.CheckedItems);
                Assert.Equal(new[] { "Kanal bulunamadı." }, said);
            }
        }

        [Fact]
        public void RemoveMarks_UnticksEveryRow()
        {
            using (Form1 form1 = Ui.Start("A", "B", "C"))
            {
                ListView list = Ui.List(form1);
                list.Items[0].Checked = true;
                list.Items[2].Checked = true;

                Ui.Click(form1, "tsb1");

                Assert.Empty(list.CheckedItems);
            }
        }

        [Fact]
        public void MoveUpAndDown_MoveTheSelectedRow_AndSayWhenItCannot()
        {
            using (Form1 form1 = Ui.Start("A", "B", "C"))
            {
                ListView list = Ui.List(form1);
                list.Items[1].Selected = true;

                // tsb2 moves the row up. Positions are renumbered afterwards and B stays selected,
                // which the next click relies on.
                Ui.Click(form1, "tsb2");
                Assert.Equal(new[] { "B", "A", "C" }, Ui.Names(list));
                Assert.Equal(new[] { "1", "2", "3" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

                // B is now on top, so a second move up gives a single message.
                var said = Ui.Run(() => Ui.Click(form1, "tsb2"));
                Assert.Equal(new[] { "Geçersiz sıra ya da kanal daha fazla taşınamaz." }, said);

                // Clears the selection so that only A, now at index 1, is moved down.
                list.SelectedItems.Cast<ListViewItem>().ToList().ForEach(i => i.Selected = false);
                list.Items[1].Selected = true;
                Ui.Click(form1, "tsb3");
                Assert.Equal(new[] { "B", "C", "A" }, Ui.Names(list));
                // A is now last, so a further move down also gives one message.
                Assert.Single(Ui.Run(() => Ui.Click(form1, "tsb3")));
            }
        }

        [Fact]
        public void Delete_RemovesTheSelectedRow_ThenTheTickedRows()
        {
            using (Form1 form1 = Ui.Start("A", "B", "C", "D", "E"))
            {
                ListView list = Ui.List(form1);
                list.Items[1].Selected = true;
                Ui.Click(form1, "tsb4");
                Assert.Equal(new[] { "A", "C", "D", "E" }, Ui.Names(list));

                list.Items[0].Checked = true;
                list.Items[1].Checked = true;
                list.Items[3].Checked = true;
                // tsb5 deletes the ticked rows A, C and E, which are indexes 0, 1 and 3 of the
                // shortened list, and D is renumbered to 1.
                Ui.Click(form1, "tsb5");
                Assert.Equal(new[] { "D" }, Ui.Names(list));
                Assert.Equal("1", list.Items[0].Text);
            }
        }

        [Fact]
        public void MoveSelectedTo_PutsTheRowAtThePosition()
        {
            using (Form1 form1 = Ui.Start("A", "B", "C", "D"))
            {
                ListView list = Ui.List(form1);
                list.Items[0].Selected = true;

                // Position 3 means index 2: A is taken out of index 0, leaving B, C, D, and is put
                // back at index 2.
                Ui.Run(() => Ui.Click(form1, "tsb6"), Ui.Position(3));

                Assert.Equal(new[] { "B", "C", "A", "D" }, Ui.Names(list));
            }
        }

        [Fact]
        public void MoveTickedTo_KeepsTheirOrder_InsideNearTheEndAndBeforeTheTop()
        {
            using (Form1 form1 = Ui.Start(Ten))
            {
                ListView list = Ui.List(form1);
                foreach (int i in new[] { 1, 2, 3 })
                    list.Items[i].Checked = true;
                // These three moves fit one rule: the ticked rows keep their order and land at
                // index position − 1 minus the number of ticked rows, or at the top when that is
                // below 0. Here 9 − 1 − 3 gives index 5.
                Ui.Run(() => Ui.Click(form1, "tsb7"), Ui.Position(9));
                Assert.Equal(new[] { "C1", "C5", "C6", "C7", "C8", "C2", "C3", "C4", "C9", "C10" }, Ui.Names(list));

                foreach (int i in new[] { 5, 7 })
                    list.Items[i].Checked = true;
                // Only C2 and C4 move, so the previous move also cleared the tick on C3. Here 1 −
                // 1 − 2 is below 0, so the block goes to the top.
                Ui.Run(() => Ui.Click(form1, "tsb7"), Ui.Position(1));
                Assert.Equal(new[] { "C2", "C4", "C1", "C5", "C6", "C7", "C8", "C3", "C9", "C10" }, Ui.Names(list));

                foreach (int i in new[] { 5, 6, 7, 8, 9 })
                    list.Items[i].Checked = true;
                // Here 2 − 1 − 5 is below 0, so the block goes before C2 rather than after it.
                Ui.Run(() => Ui.Click(form1, "tsb7"), Ui.Position(2));
                Assert.Equal(new[] { "C7", "C8", "C3", "C9", "C10", "C2", "C4", "C1", "C5", "C6" }, Ui.Names(list));
            }
        }

        [Fact]
        public void Swap_ExchangesTheSelectedRowWithThePosition_AndRefusesOnePastTheEnd()
        {
            using (Form1 form1 = Ui.Start("A", "B", "C", "D"))
            {
                ListView list = Ui.List(form1);
                list.Items[0].Selected = true;

                // Position 3 is C at index 2, which trades places with A at index 0; B and D stay
                // where they are.
                Ui.Run(() => Ui.Click(form1, "tsb8"), Ui.Position(3));
                Assert.Equal(new[] { "C", "B", "A", "D" }, Ui.Names(list));

                // Position 5 is one past the last of four rows, so the swap is refused and the
                // order is kept.
                var said = Ui.Run(() => Ui.Click(form1, "tsb8"), Ui.Position(5));
                Assert.Equal(new[] { "Geçersiz sıra ya da kanal daha fazla taşınamaz." }, said);
                Assert.Equal(new[] { "C", "B", "A", "D" }, Ui.Names(list));
            }
        }

        [Fact]
        public void Rename_CarriesTheNameToTheListPanesAndLine()
        {
            string shownName = null;
            using (Form1 form1 = Ui.Start("OLD NAME", "OTHER"))
            {
                ListView list = Ui.List(form1);
                list.Items[0].Selected = true;

                // The rename dialog has a single text box, prefilled with the selected channel's
                // name.
                Ui.Run(() => Ui.Click(form1, "tsb9"), dialog =>
                {
                    TextBox name = dialog.Controls.OfType<TextBox>().Single();
                    shownName = name.Text;
                    name.Text = "NEW CHANNEL";
                    ((Button)dialog.AcceptButton).PerformClick();
                });

                Assert.Equal("OLD NAME", shownName);
                Assert.Equal("NEW CHANNEL", list.Items[0].SubItems[1].Text);
                // Index 3 of the parameter pane is the channel name's value row.
                Assert.Equal("NEW CHANNEL", Ui.Get<ListView>(form1, "listView2").Items[3].Text);
                Assert.Contains("NEW CHANNEL", Ui.Get<ListView>(form1, "listView3").Items.Cast<ListViewItem>().Select(i => i.Text));
                string rawLine = ((SynoDexLine)list.Items[0].Tag).RawLine;
                // Equality with a line built from the new name means both name columns were
                // rewritten and the rest kept. In the .sdx layout, NEW CHAN fills the 8 characters
                // at offset 43 and NEL starts the padded part at offset 115.
                Assert.Equal(Ui.Line("NEW CHANNEL"), rawLine);
            }
        }

        [Fact]
        public void Save_WritesRowsInScreenOrderThenNul_OrAsksForAList()
        {
            using (Form1 empty = Ui.Start())
            {
                // Saving with no list loaded gives a single message asking for a list first.
                Assert.Equal(new[] { "Lütfen önce bir kanal listesi yükleyin." }, Ui.Run(() => Ui.Click(empty, "ms_1_2")));
            }
            using (Form1 form1 = Ui.Start("A", "B"))
            {
                Ui.List(form1).Items[1].Selected = true;
                // Moving B above A first shows that rows are written in screen order, not load
                // order.
                Ui.Click(form1, "tsb2");
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdx");

                var said = Ui.Run(() => Ui.Click(form1, "ms_1_2"), Ui.Pick(path));

                Assert.Equal(new[] { "Kanal listesi kaydedildi." }, said);
                // Each row's line is followed by a newline, and the file ends with a lone NUL
                // after the last newline.
                Assert.Equal(Ui.Line("B") + Environment.NewLine + Ui.Line("A") + Environment.NewLine + "\0", File.ReadAllText(path));
            }
        }

        [Fact]
        public void CopyFromAnotherFile_PutsTheTickedChannelsAtTheTop()
        {
            using (Form1 form1 = Ui.Start("A", "B"))
            {
                // The lower-case search x still finds X1 and X2 but not Y.
                string other = Ui.File(Ui.Line("X1"), Ui.Line("Y"), Ui.Line("X2"));
                Ui.Run(() => Ui.Click(form1, "ms_1_3_2"), form4 =>
                {
                    Ui.Run(() => Ui.Handle(form4, "linkLoadSynoDex_LinkClicked", null), Ui.Pick(other));
                    Ui.Get<TextBox>(form4, "textBox1").Text = "x";
                    // Keys.Return has the same value as Keys.Enter, so this is the Enter press
                    // that starts the search.
                    Ui.Run(() => Ui.Handle(form4, "textBox1_KeyDown", new KeyEventArgs(Keys.Return)));
                    // Copies the ticked channels, in file order, above the rows already in the
                    // list.
                    Ui.Get<Button>(form4, "btnCopyToChannelList").PerformClick();
                });

                ListView list = Ui.List(form1);
                Assert.Equal(new[] { "X1", "X2", "A", "B" }, Ui.Names(list));
                Assert.Equal(new[] { "1", "2", "3", "4" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(Ui.Line("X2"), ((SynoDexLine)list.Items[1].Tag).RawLine);
            }
        }

        [Fact]
        public void Compare_ListsWhatEachSideLacks_OrAsksForAList()
        {
            using (Form1 empty = Ui.Start())
            {
                Assert.Equal(new[] { "Lütfen önce bir kanal listesi yükleyin." }, Ui.Run(() => Ui.Click(empty, "ms_1_3_1")));
            }
            using (Form1 form1 = Ui.Start("A", "B", "C"))
            {
                string[] mainLacks = null, fileLacks = null;
                Ui.Run(() => Ui.Click(form1, "ms_1_3_1"), form5 =>
                {
                    // A is in the list but not in the file, D is in the file but not in the list,
                    // and B and C are in both.
                    Ui.Run(() => Ui.Handle(form5, "linkLoadSynoDex_LinkClicked", null), Ui.Pick(Ui.File(Ui.Line("B"), Ui.Line("D"), Ui.Line("C"))));
                    fileLacks = Ui.Get<ListBox>(form5, "listBox1").Items.Cast<string>().ToArray();
                    mainLacks = Ui.Get<ListBox>(form5, "listBox2").Items.Cast<string>().ToArray();
                    // Form5 has no OK or Cancel button, so the test closes it itself.
                    form5.Close();
                });

                Assert.Equal(new[] { "A" }, fileLacks);
                Assert.Equal(new[] { "D" }, mainLacks);
            }
        }

        [Fact]
        public void Language_ChangesTheMainWindowAtOnceAndForTheNextStart()
        {
            try
            {
                using (Form1 form1 = Ui.Start())
                {
                    Ui.Run(() => Ui.Click(form1, "ms_1_7"), form6 =>
                    {
                        Ui.Get<ListBox>(form6, "listBox1").SelectedItem = "English";
                        ((Button)form6.AcceptButton).PerformClick();
                    });
                    Assert.Equal("Load SynoDex", Ui.Get<ToolStripItem>(form1, "ms1_1").Text);
                }
                // A second Form1 reads the saved choice and shows English at start.
                using (Form1 next = Ui.Start())
                {
                    Assert.Equal("Menu", Ui.Get<MenuStrip>(next, "menuStrip1").Items[0].Text);
                }
            }
            finally
            {
                // Restores the Turkish default even when an assert fails, because the other tests
                // expect Turkish texts.
                AppTexts.SetDefaultLanguage("Türkçe");
            }
        }

        [Fact]
        public void AboutAndClose()
        {
            using (Form1 form1 = Ui.Start())
            {
                var said = Ui.Run(() => Ui.Click(form1, "ms_1_5"));
                Assert.StartsWith("Nova SynoDex V.2.5", said.Single());

                Ui.Click(form1, "ms_1_6");
                // The close item leaves the window disposed, not just hidden.
                Assert.True(form1.IsDisposed);
            }
        }
    }
}
