using UnityEngine;
using temp;
using game;

namespace game
{
	public class QuitAlertUI : UIWindow<QuitAlertUI>
	{
        public static readonly string[] PREFABS = new string[] { "exit_screen" };

		/// <summary>
		/// Static, so a second Show is ignored while a dialog is open.
		/// </summary>
		static bool shown=false;
		bool input_was_enabled=true;

		void Start()
		{
			UI.MarkExclusive(this);
			UI.MarkAsFloater(this);
			GetComponent<UIPanel>().depth=UI.depth_counter+1001;
			shown=true; // before pause window calls G.animated_pause

			if (G.self!=null && !G.self.IsInTown()) // showing pause panel can frequently happen in town if someone opens shop
				gameObject.AddComponentOnce<PauseComponent>();

            MakeButton("close_btn", CloseSelf);
			GameObject resume=GetChild("resume_btn");
			resume.GetChild("txt_resume_btn").SetText(L.T("Resume Game"));
            MakeButton(resume, CloseSelf);
			GameObject exit=GetChild("exit_btn");
            exit.GetChild("txt_exit_btn").SetText(L.T("Quit"));
            MakeButton(exit, DoQuit);
            GetChild("txt_options_btn").SetText(L.T("Do you really want to quit the game?"));

			// assume we will need it if onfocus fires after OnRelease()
			input_was_enabled=UI.input_enabled;
			// The previous input state is saved so OnRelease can put it back; it is forced on so
			// the dialog can be used.
			UI.input_enabled=true;
		}

		public override void OnRelease()
		{
			shown=false;
			UI.input_enabled=input_was_enabled;
			base.OnRelease();
		}

		void DoQuit(GameObject unused = null)
		{
			G.self.Quit();
		}

		/// <summary>
		/// Opens the dialog once; further calls do nothing until it is released.
		/// </summary>
		public static void Show()
		{
			if (shown)
			  return;
			UI.Open<QuitAlertUI>();
		}
	}
}
