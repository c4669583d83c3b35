using System;
using System.Drawing;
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

		/// <summary>
		/// Answers the next dialog of type T once it is shown: runs fill, then presses the dialog's
		/// accept button unless fill closed it already.
		/// </summary>
		private static void Answer<T>(Action<T> fill) where T : Form
		{
			EventHandler idle = null;
			idle = (sender, e) =>
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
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
