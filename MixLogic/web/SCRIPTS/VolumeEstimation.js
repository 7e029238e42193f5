// VolumeEstimation.js - the volume estimation dialog around the estimator control (the "volumeestimation"
// object of the page): OK closes it returning true, Cancel returning false.
function CancelClicked() { CloseDialog(false); }
function OKClicked() { CloseDialog(true); }
