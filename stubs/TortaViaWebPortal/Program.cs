// Stand-in for the TortaVia web portal: starts the app that Portal.Create sets up.
TortaViaWebPortal.Portal.Create(args).Run();
