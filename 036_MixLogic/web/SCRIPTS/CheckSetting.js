// CheckSetting.js - asks the server whether the user may use a feature or setting before an action runs.
function CheckSoftwareFeature(name) { return HTTP.getImmediate('checksoftwarefeature.cli?feature=' + EncodeValue(name)).toLowerCase().indexOf('true') >= 0; }
function CheckSoftwareSettings(name) { return HTTP.getImmediate('checksoftwaresetting.cli?setting=' + EncodeValue(name)).toLowerCase().indexOf('true') >= 0; }
function CheckPermission(name) { return HTTP.getImmediate('checkpermissions.cli?permission=' + EncodeValue(name)).toLowerCase().indexOf('true') >= 0; }
