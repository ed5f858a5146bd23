var gbjlModals = window.gbjlModals || {};
gbjlModals.GbjlMember = function (memberId) {
    AMapHelper.openModal('/Gbjl/Infos/GbjlMember/DetailModal?Id=' + memberId);
};
