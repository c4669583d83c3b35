using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelveZa.CombatGrid.Windows.Forms;
using Xunit;
using Grid = BelveZa.CombatGrid.Windows.Forms.CombatGrid;

namespace BelveZa.CombatGrid.Tests
{
	public class ContainerTests
	{
		[Fact]
		public void ObjectMenuDamagesHealsRotatesAndResizesTheSelectedMonster()
		{
			using (CombatGridContainer container = new CombatGridContainer())
			{
				container.Show();
				Grid grid = DiceTests.Find<Grid>(container, "_Grid");
				grid.AddMonster(MonsterSize.Custom, new Size(1, 2), new Point(0, 0));
				MonsterSquare square = (MonsterSquare)grid.Controls[0];
				square.Monster.HPTotal = 20;
				square.Monster.HPCurrent = 20;
				square.Selected = true;

				Answer<HitDamageChooser>(form => form.SelectedValue = 7);
				Click(container, "_MIObjectHitDamage");
				Assert.Equal(13, square.Monster.HPCurrent);
				Answer<HitDamageChooser>(form =>
				{
					form.SelectedValue = 4;
					DiceTests.Find<CheckBox>(form, "_Heal").Checked = true;
				});
				Click(container, "_MIObjectHitDamage");
				Assert.Equal(17, square.Monster.HPCurrent);

				Click(container, "_MIObjectRotateClockwise");
				Assert.Equal(new Size(2, 1), square.Monster.Size);
				Assert.Equal(new Size(41, 21), square.Size);

				Click(container, "_MIObjectSizeHuge");
				Assert.Equal(MonsterSize.Huge, square.Monster.MonsterSize);
				Assert.Equal(new Size(61, 61), square.Size);
			}
		}

		[Fact]
		public void CancelledCustomSizeInsertsNoMonster()
		{
			using (CombatGridContainer container = new CombatGridContainer())
			{
				container.Show();
				Grid grid = DiceTests.Find<Grid>(container, "_Grid");
				Answer<CustomSizeChooser>(form => ((Button)form.CancelButton).PerformClick());
				Click(container, "_MIInsertMonsterCustom");
				Assert.Empty(grid.Controls);

				Answer<CustomSizeChooser>(form => form.SelectedSize = new Size(2, 3));
				Click(container, "_MIInsertMonsterCustom");
				Assert.Equal(new Size(2, 3), grid.Controls.OfType<MonsterSquare>().Single().Monster.Size);
			}
		}

		[Fact]
		public void AFailedOpenLeavesAnUntitledMapThatSaveDoesNotWriteOverTheFile()
		{
			string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cgd");
			File.WriteAllText(file, "kept");
			try
			{
				using (CombatGridContainer container = new CombatGridContainer())
				{
					container.Show();
					// Open Image leaves its own filter in the shared dialog; each Open puts the map filter back.
					AnswerFileDialog(null, "Cancel");
					Click(container, "_MIFileOpenImage");
					foreach (string open in new[] { "_TSFileOpen", "_MIFileOpen" })
					{
						string filter = null;
						// The file is held open without sharing, so loading it fails with an IOException.
						using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
						{
							AnswerFileDialog(file, "Open", dialog => filter = dialog.Controls.OfType<ComboBox>().First().Text);
							Answer(f => f.GetType().Name == "MessageBoxForm", f => f.Close());
							Click(container, open);
						}
						Assert.Equal("Combat Grid files", filter);

						bool asked = false;
						AnswerFileDialog(null, "Cancel", dialog => asked = true);
						Click(container, "_MIFileSave");
						Assert.True(asked, open);
						Assert.Equal("kept", File.ReadAllText(file));
					}
				}
			}
			finally
			{
				File.Delete(file);
			}
		}

		/// <summary>
		/// Answers the next file dialog: runs fill, types the file name, if any, and presses the
		/// button with the given text.
		/// </summary>
		private static void AnswerFileDialog(string fileName, string button, Action<Form> fill = null)
		{
			Answer(f => f.GetType().Name == "DialogForm", dialog =>
			{
				if (fill != null)
					fill(dialog);
				if (fileName != null)
					dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).Last().Text = fileName;
				dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
			});
		}

		/// <summary>
		/// Answers the next dialog of type T once it is shown: runs fill, then presses the dialog's
		/// accept button unless fill closed it already.
		/// </summary>
		private static void Answer<T>(Action<T> fill) where T : Form
		{
			Answer(f => f is T, f => fill((T)f));
		}

		/// <summary>
		/// Answers the next shown dialog that match picks, in the same way.
		/// </summary>
		private static void Answer(Func<Form, bool> match, Action<Form> fill)
		{
			EventHandler idle = null;
			idle = (sender, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
				if (dialog == null)
					return;
				Application.Idle -= idle;
				fill(dialog);
				if (dialog.Visible && dialog.DialogResult == DialogResult.None)
					((Button)dialog.AcceptButton).PerformClick();
			};
			Application.Idle += idle;
		}

		/// <summary>
		/// Clicks one of the main window's menu items, found by its field name.
		/// </summary>
		private static void Click(CombatGridContainer container, string name)
		{
			((ToolStripItem)typeof(CombatGridContainer).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)
				.GetValue(container)).PerformClick();
		}
	}
}
