(function () {
    var fragment = new URLSearchParams(location.hash.substring(1));
    if (fragment.get('modalType')) gbjlModals[fragment.get('modalType')]();
    else if (fragment.get('memberId')) gbjlModals.GbjlMember(fragment.get('memberId'));
})();
