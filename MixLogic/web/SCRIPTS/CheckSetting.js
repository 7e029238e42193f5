// CheckSetting.js - asks the server whether the account has a software feature (checksoftwarefeature.cli),
// a setting switched on (checksoftwaresetting.cli) or the user a permission (checkpermissions.cli): each
// answers "true" when it does.
function CheckSoftwareFeature(name) { return HTTP.getImmediate('checksoftwarefeature.cli?Feature=' + EncodeValue(name)) == 'true'; }
function CheckSoftwareSettings(name) { return HTTP.getImmediate('checksoftwaresetting.cli?SettingName=' + EncodeValue(name)).toLowerCase() == 'true'; }
function CheckPermission(name) { return HTTP.getImmediate('checkpermissions.cli?PermissionType=' + EncodeValue(name)) == 'true'; }
