/*
 * Checks that a TitledPanel on the default style takes its title label's style controller from
 * GlobalStyles when that controller is replaced, while a panel with its own controller keeps it.
 * The static controller is saved first and put back in finally, so later tests see the old style.
 */
using System.Linq;
using App.Styles;
using DevExpress.XtraEditors;
using Xunit;

namespace Tests
{
    public class AppStylesTests
    {
        [Fact]
        public void PanelsOnTheDefaultStyleFollowTheGlobalTitleStyle()
        {
            StyleController previous = GlobalStyles.GlobalTitleStyleController;
            using (var shared = new TitledPanel { UseDefaultStyle = true, Title = "Dati" })
            using (var own = new TitledPanel { UseDefaultStyle = false, TitleStyleController = new TableHeaderStyle() })
            {
                var styles = new GlobalStyles();
                var title = new HeaderTitleAppearances();
                try
                {
                    // The setter on a new GlobalStyles instance reaches panels created before it,
                    // so the controller is state shared across instances.
                    styles.TitleStyleController = title;
                    LabelControl sharedLabel = shared.Controls.OfType<LabelControl>().Single();
                    LabelControl ownLabel = own.Controls.OfType<LabelControl>().Single();
                    Assert.Same(title, sharedLabel.StyleController);
                    Assert.Equal("Dati", sharedLabel.Text);
                    Assert.Same(own.TitleStyleController, ownLabel.StyleController);
                }
                finally
                {
                    styles.TitleStyleController = previous;
                }
            }
        }
    }
}
