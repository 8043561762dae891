/*
 * Ties a Krypton button to an action: a click runs the action, and Update copies the action's
 * enabled state, text and visibility onto the button.
 */
using System;

namespace GarteTo.Examples.RSS {
  public class ButtonActionBind : GarteTo.Reporting.Windows.Forms.ActionBind {
    public ButtonActionBind(ComponentFactory.Krypton.Toolkit.KryptonButton button) {
      this.SetComponent(button);
    }

    public ComponentFactory.Krypton.Toolkit.KryptonButton Button {
      // Yields null when the stored component is not a KryptonButton.
      get { return Component as ComponentFactory.Krypton.Toolkit.KryptonButton; }
    }

    protected override void Bind() {
      this.Button.Click += Button_Click;
    }

    protected override void Unbind() {
      // Detaches the handler that Bind attached, so clicks stop reaching this binding.
      this.Button.Click -= Button_Click;
    }

    public override void Update() {
      // With no action set, the button keeps its current state.
      if (this.Action != null) {
        ComponentFactory.Krypton.Toolkit.KryptonButton button = this.Button;
        button.Enabled = this.Action.Enabled;
        button.Text = this.Action.Text;
        button.Visible = this.Action.Visible;
      }
    }

    void Button_Click(object sender, EventArgs e) {
      // A click with no action set does nothing.
      if (this.Action != null)
        this.Action.ExecuteAction();
    }
  }
}
